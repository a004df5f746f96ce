/*
 * Fills four dictionaries, one per status lamp colour, that map every CheckSubject value to a
 * tooltip text read from an XML file. The public Load empties the dictionaries, then calls the
 * static Load once per lamp with that lamp's element name. Each call parses the file anew, finds
 * the lamp's element under the StatusTexte root and gives every enum value exactly one entry. A
 * text comes from a child element named like the subject, else from the lamp element's own text,
 * else from the element name itself, so the dictionaries are complete even when the file is
 * missing or broken.
 */
namespace Torderel.Irw.InventoryCheck.Business
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using Torderel.Irw.InventoryCheck.Interfaces;

    /// <summary>
    /// Reads the texts from the xml-File for the four bulbs, that appear in the titlebar of the dialog
    /// </summary>
    public class StatusTextReader
    {
        /// <summary>
        /// Path and filename of the Text-file
        /// </summary>
        private const string statusTextFile = "Torderel.Irw.Bestandsaufbau.Text.xml";

        /// <summary>
        /// Texts for the red bulb
        /// </summary>
        private Dictionary<CheckSubject, string> statusTextsRedBulb = new Dictionary<CheckSubject, string>();

        /// <summary>
        /// Texts for the yellow bulb
        /// </summary>
        private Dictionary<CheckSubject, string> statusTextsYellowBulb = new Dictionary<CheckSubject, string>();

        /// <summary>
        /// Texts for the green bulb
        /// </summary>
        private Dictionary<CheckSubject, string> statusTextsGreenBulb = new Dictionary<CheckSubject, string>();

        /// <summary>
        /// Texts for the grey bulb
        /// </summary>
        private Dictionary<CheckSubject, string> statusTextsGreyBulb = new Dictionary<CheckSubject, string>();

        /// <summary>
        /// Contains the texts for red bulb as strings
        /// </summary>
        public Dictionary<CheckSubject, string> StatusTextsRedBulb
        {
            get
            {
                return this.statusTextsRedBulb;
            }

            private set
            {
                this.statusTextsRedBulb = value;
            }
        }

        /// <summary>
        /// Contains the texts for yellow bulb as strings
        /// </summary>
        public Dictionary<CheckSubject, string> StatusTextsYellowBulb
        {
            get
            {
                return this.statusTextsYellowBulb;
            }

            // Load clears and refills whatever dictionary is assigned here, so assigning null
            // makes the next Load throw on Clear.
            set
            {
                this.statusTextsYellowBulb = value;
            }
        }

        /// <summary>
        /// Contains the texts for green bulb as strings
        /// </summary>
        public Dictionary<CheckSubject, string> StatusTextsGreenBulb
        {
            get
            {
                return this.statusTextsGreenBulb;
            }

            set
            {
                this.statusTextsGreenBulb = value;
            }
        }

        /// <summary>
        /// contains the texts for grey bulb as strings
        /// </summary>
        public Dictionary<CheckSubject, string> StatusTextsGreyBulb
        {
            get
            {
                return this.statusTextsGreyBulb;
            }

            set
            {
                this.statusTextsGreyBulb = value;
            }
        }

        /// <summary>
        /// Loads the text-file to the four dictionaries
        /// </summary>
        /// <returns>True as long all texts are loaded</returns>
        public bool Load()
        {
            // Clearing first is required because the static Load uses Dictionary.Add, which throws
            // ArgumentException on a key already present; without it a second Load call would fail
            // on the first subject.
            this.StatusTextsRedBulb.Clear();
            this.StatusTextsYellowBulb.Clear();
            this.StatusTextsGreenBulb.Clear();
            this.StatusTextsGreyBulb.Clear();
                
            // XPath matches these element names case-sensitively, so the file must spell them
            // exactly this way.
            StatusTextReader.Load("RoteLampe", this.StatusTextsRedBulb);
            StatusTextReader.Load("GelbeLampe", this.StatusTextsYellowBulb);
            StatusTextReader.Load("GrueneLampe", this.StatusTextsGreenBulb);
            StatusTextReader.Load("GraueLampe", this.StatusTextsGreyBulb);

            // Always true: read and parse errors are caught inside the static Load and turned into
            // default texts, so the caller cannot tell a loaded file from defaults.
            return true;
        }

        /// <summary>
        /// Loads the text-file to the four dictionaries
        /// </summary>
        /// <param name="subkey">The key to search in the xml text file (f.e. RoteLampe)</param>
        /// <param name="dict">The dictionary to add the reads texts</param>
        private static void Load(string subkey, Dictionary<CheckSubject, string> dict)
        {
            // Lowered once for the grey/green checks below, which compare against lowercase
            // literals.
            string subkeyLowered = subkey.ToLower();
                
            XmlNode subNode;
            try
            {
                XmlDocument textDocument = new XmlDocument();
                // The name is relative, so it resolves against the process's current directory;
                // the file is parsed on every call, so one public Load reads it four times.
                textDocument.Load(StatusTextReader.statusTextFile);
                // Selects the lamp element directly under the StatusTexte root; null when absent,
                // which leads to default texts just like a load failure.
                subNode = textDocument.SelectSingleNode("StatusTexte/" + subkey);
            }
            catch
            {
                // Any exception, such as a missing file or malformed XML, is swallowed so every
                // subject still gets a default text below.
                subNode = null;
            }

            foreach (CheckSubject item in (CheckSubject[])Enum.GetValues(typeof(CheckSubject)))
            {
                string subjectName = item.ToString();
                string subjectNameLower = subjectName.ToLower();
                bool found = false;
                if (subNode != null)
                {
                    foreach (XmlElement childElement in subNode.ChildNodes.OfType<XmlElement>())
                    {
                        string childName = childElement.Name.ToLower();
                        // Names are compared case-insensitively, so an element differing from the
                        // enum name only in case still matches; the first match wins.
                        if (childName == subjectNameLower)
                        {
                            string childText = childElement.InnerText;
                            if (string.IsNullOrEmpty(childText))
                            {
                                // An empty matching element stops the search without setting
                                // found, so the subject falls through to the lamp-wide text or the
                                // default.
                                break;
                            }

                            // Tabs from the file's indentation are removed; spaces and line breaks
                            // inside the text remain.
                            childText = childText.Replace("\t", string.Empty);
                            dict.Add(item, childText);
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        // The lamp-wide text applies only when the lamp element's first child is a
                        // text node, not a child element.
                        XmlText childText = subNode.FirstChild as XmlText;
                        if (childText != null)
                        {
                            // Only the leading text node is used, so text of subject child
                            // elements is not included.
                            string text_inner = childText.Value;
                            if (!string.IsNullOrEmpty(text_inner))
                            {
                                text_inner = text_inner.Replace("\t", string.Empty);
                                // Green and grey share one unchanged text for all subjects; for
                                // red and yellow, lamp text T becomes the subject's enum name, a
                                // colon, two spaces, \n\r, three spaces and T.
                                if (subkeyLowered == "grauelampe" || subkeyLowered == "gruenelampe")
                                {
                                    dict.Add(item, text_inner);
                                }
                                else
                                {
                                    dict.Add(item, subjectName + ":  \n\r   " + text_inner);
                                }

                                found = true;
                            }
                        }
                    }
                }

                if (!found)
                {
                    // The default is the lamp element name, e.g. GraueLampe for grey; for red and
                    // yellow it is the subject name, a colon, one space, \n\r, three spaces and
                    // RoteLampe or GelbeLampe.
                    if (subkeyLowered == "grauelampe" || subkeyLowered == "gruenelampe")
                    {
                        dict.Add(item, subkey);
                    }
                    else
                    {
                        dict.Add(item, subjectName + ": \n\r   " + subkey);
                    }
                }
            }
        }
    }
}
