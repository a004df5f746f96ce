/*
 * Builds and writes the XML for check results. AddObInfos puts a header element holding
 * consultant, client and year at the top of the root, and AddColCaption appends captioned column
 * elements. TransformAndWrite saves the finished document as .xml and runs an XSLT stylesheet over
 * it to produce an .html file beside it. It returns the path of that HTML file, which can then be
 * opened in a browser.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using Torderel.Irw.InventoryCheck.Interfaces;

namespace Torderel.Irw.InventoryCheck.CommonTools
{
    /// <summary>
    /// Help class for xml transformation
    /// </summary>
    public class XmlHelper
    {
        /// <summary>
        /// Write a xml file and a transformed version.
        /// </summary>
        /// <param name="fileNameTmplOrRawFileName">file name or template for the group path</param>
        /// <param name="xsltFileName">physical file name for the xslt</param>
        /// <param name="inventoryItem"></param>
        /// <param name="document"></param>
        /// <returns>The name of the html file</returns>
        public static string TransformAndWrite(string fileNameTmplOrRawFileName, string xsltFileName, IInventoryItem inventoryItem, XmlDocument document)
        {
            //calculate the file name

            string fileName = fileNameTmplOrRawFileName;

            // A name containing "{0}" is treated as a format template. Otherwise the string is
            // used as the path without its extension.
            if (fileNameTmplOrRawFileName.Contains("{0}"))
            {
                // Path.GetTempPath ends with a separator, so the subfolder can be appended
                // directly.
                fileName = Path.GetTempPath() + "Torderel\\Kanzlei-Rechnungswesen";
                if (!Directory.Exists(fileName))
                {
                    Directory.CreateDirectory(fileName);
                }

                // Placeholders: {0} is the temp folder, {1} is MdtId and {2} is Year; a template
                // like "{0}\\R_{1}_{2}" gives one file set per client and year.
                fileName = string.Format(fileNameTmplOrRawFileName, fileName, inventoryItem.MdtId, inventoryItem.Year);
            }

            //write the base xml document
            FileStream output = new FileStream(fileName + @".xml", FileMode.Create);
            // FileMode.Create above overwrites any earlier file of the same name.
            XmlWriter writer = XmlWriter.Create(output);
            document.WriteTo(writer);
            writer.Flush();
            output.Close();

            //tranform the document
            XslCompiledTransform transform = new XslCompiledTransform();
            // Loads the stylesheet from disk for every call; a missing or invalid file throws
            // here, after the .xml already exists.
            transform.Load(xsltFileName);
            fileName += @".html";

            output = new FileStream(fileName, FileMode.Create);
            // Uses the stylesheet's own OutputSettings so that its declared output method and
            // encoding govern the HTML.
            writer = XmlWriter.Create(output, transform.OutputSettings);
            transform.Transform(document, writer);
            output.Close();

            return fileName;
        }

        /// <summary>
        /// create a xml element and a header information and add it
        /// </summary>
        /// <param name="document">The xml document.</param>
        /// <param name="inventoryItem">The territory.</param>
        /// <returns>The node</returns>
        public static XmlNode AddObInfos(XmlDocument document, IInventoryItem inventoryItem)
        {
            // The document must already have a root element, because the header is inserted into
            // DocumentElement.
            XmlNode obInfo = document.CreateNode(XmlNodeType.Element, "OB", document.NamespaceURI);
            XmlAttribute attribute = document.CreateAttribute("Berater");
            attribute.Value = inventoryItem.Consultant.ToString();
            obInfo.Attributes.Append(attribute);
            attribute = document.CreateAttribute("Mandant");
            // Gives both numbers in one attribute, e.g. client 17 with MdtId 4711 becomes "17
            // (id=4711)".
            attribute.Value = $"{inventoryItem.Client} (id={inventoryItem.MdtId})";
            obInfo.Attributes.Append(attribute);
            attribute = document.CreateAttribute("Jahr");
            attribute.Value = inventoryItem.Year.ToString();
            obInfo.Attributes.Append(attribute);
            // Inserted before the root's first child, so the header comes first however much
            // content exists. With an empty root it is simply appended.
            document.DocumentElement.InsertBefore(obInfo, document.DocumentElement.FirstChild);
            return obInfo;
        }

        /// <summary>
        /// Add a new Col element with caption attribute
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="caption"></param>
        /// <returns></returns>
        public static XmlNode AddColCaption(XmlNode parent, string caption)
        {
            // The parent must belong to a document, because the new node is created by its
            // OwnerDocument.
            XmlDocument document = parent.OwnerDocument;
            XmlNode item = document.CreateNode(XmlNodeType.Element, "Col", document.NamespaceURI);
            XmlAttribute attribute = document.CreateAttribute(@"Caption");
            attribute.Value = caption;
            item.Attributes.Append(attribute);
            // Appended at the end, so columns appear in the order of the calls.
            parent.AppendChild(item);
            return item;
        }

    }

}
