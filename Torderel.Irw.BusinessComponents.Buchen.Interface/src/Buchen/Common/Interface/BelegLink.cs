/*
 * Document link split into a source-system part and the link text, convertible to and from the
 * combined form SYSTEM "link". The one-argument constructor parses that combined string. The
 * two-argument constructor takes the parts and strips a source prefix already contained in the
 * link. ToString rebuilds the combined form, Equals compares both parts and Clone copies them.
 */
using System;
using Torderel.Framework.Diagnostics;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{    
    /// <summary>
    /// Hülle für die Belegverlinkung
    /// </summary>
    public class BelegLink : ICloneable
    {
        /// <summary>
        /// Both parts start as empty strings, so an instance built with the parameterless
        /// constructor, or from too short a string, prints as empty.
        /// </summary>
        private string quellSystem= "";
        private string dokumentLink="";
        /// <summary>
        /// Leerer Konstruktor
        /// </summary>
        public BelegLink() { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="OldDibuBelegLink"></param>
        public BelegLink(string OldDibuBelegLink)
        {
            Guard.ArgumentNotNull(OldDibuBelegLink, "OldDibuBelegLink");

            // hier wird der bisher bekannte Link in die beiden Bestandteile Belegquelle und Link zerlegt.
            if (OldDibuBelegLink.Length > 5)
            {
                // Assumes a four-character source: characters 0 to 3 are the source, characters 4
                // and 5 the blank and the opening quote, and the trailing quote is dropped. For
                // example, ABCD "x/y" (10 characters) yields ABCD and Substring(6, 3) = x/y.
                // Strings of five characters or fewer leave both parts empty.
                quellSystem = OldDibuBelegLink.Substring(0, 4);
                dokumentLink = OldDibuBelegLink.Substring(6, OldDibuBelegLink.Length - 7);
            }
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="QuellSystem">das Quellsystem.</param>
        /// <param name="DokumentLink">der Linkstring.</param>
        public BelegLink(string QuellSystem, string DokumentLink)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(DokumentLink, "DokumentLink");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(QuellSystem, "QuellSystem");

            dokumentLink = DokumentLink;
            quellSystem = QuellSystem;

            // The prefix test uses the source's own length, so unlike the parsing constructor this
            // one is not limited to four-character sources.
            int quelleLaenge = quellSystem.Length;

            // eine doppelte Information der Quelle verhindern - prüfen, ob der Link die Quelle mitführt.
            if ((dokumentLink.Length >= quelleLaenge) && (quellSystem == dokumentLink.Substring(0, quelleLaenge)))
            {
                // A link that starts with the source but is at most one character longer is kept
                // exactly as passed in.
                if (dokumentLink.Length > (quelleLaenge + 1))
                {
                    quellSystem = dokumentLink.Substring(0, quelleLaenge);
                    // Drops the source, the two characters after it and the last character. For
                    // example, source ABCD with link ABCD "x/y" gives Substring(6, 3) = x/y, the
                    // same result as the parsing constructor.
                    dokumentLink = dokumentLink.Substring(quelleLaenge + 2, dokumentLink.Length - (quelleLaenge + 3));
                }
            }
        }

        /// <summary>
        /// Gibt an ob 2 Objekte dieses Types gleich sind
        /// </summary>
        /// <param name="obj">das zu vergleichenden Obj</param>
        /// <returns>true oder false</returns>
        public override bool Equals(object obj)
        {
            BelegLink Vgl = obj as BelegLink;
            if ((object)Vgl == (object)this)
            {
                return true;
            }
            if (Vgl == null)
            {
                return false;
            }
            // Both parts must match under ordinal, case-sensitive string equality.
            return DokumentLink.Equals(Vgl.DokumentLink) && QuellSystem.Equals(Vgl.QuellSystem);
        }

        /// <summary>
        /// HashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return (dokumentLink ?? "").GetHashCode() ^ ((quellSystem ?? "").GetHashCode() * 31);
        }

        /// <summary>
        /// Konvertiert Folgende Werte in einen String
        /// "SYSTEM" "Dokumentlink"
        /// </summary>
        /// <returns>formatierter String</returns>
        public override string ToString()
        {
            string result = "";
            // Without a source nothing is printed, even when a link is set.
            if (quellSystem.Length > 0)
            {
                // Output such as ABCD "x/y" can be fed back into the one-argument constructor,
                // which recovers the same parts when the source has four characters.
                result = quellSystem + " \"" + DokumentLink + "\"";
            }
            return result;
        }


        #region properties
        /// <summary>
        /// der eigentliche Verlinkungsstring ohne Quellsystem
        /// </summary>
        public string DokumentLink
        {
            get { return dokumentLink; }
            set { dokumentLink = value; }
        }
        /// <summary>
        /// Quellsystem des Belegs
        /// </summary>
        public string QuellSystem
        {
            get { return quellSystem; }
            set { quellSystem = value; }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Erzeugt eine Kopie des existierenden Types
        /// </summary>
        /// <returns>einen geklonten Beleglink</returns>
        public object Clone()
        {
            BelegLink clone = new BelegLink();
            clone.QuellSystem = this.QuellSystem;
            clone.DokumentLink = this.DokumentLink;
            return clone;
        }

        #endregion
    }
}
