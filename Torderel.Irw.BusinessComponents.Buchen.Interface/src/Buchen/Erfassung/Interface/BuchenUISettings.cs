/*
 * Persisted user settings for the booking-entry screen: the height of the split-details panel when
 * it is expanded, and whether it is collapsed. The two public read/write properties are what XML
 * serialization writes, while IsDirty is excluded. Equals and Clone both work over exactly these
 * two values, so any new persisted setting has to be added to both.
 */
using System;
using System.Xml.Serialization;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Enthält die Benutzerdaten für die Benutzeroberfläche der Buchungssatzerfassung.
    /// Diese Klasse muß serialisierbar sein, um in die .def-Datei geschrieben werden zu können.
    /// </summary>
	[XmlSerializerAssembly]
    [Serializable]
	public class BuchenUISettings : ICloneable, Torderel.Framework.SettingsModel.ISettings
	{
        /// <summary>
        /// Speichert die Höhe des Anzeigepanels der Buchungssatzaufteilung, wenn es ausgeklappt war.
        /// </summary>
        private int m_Panel_Details_Height = 120;
        /// <summary>
        /// Enthält die Höhe des Anzeigepanels der Buchungssatzaufteilung, wenn es ausgeklappt war.
        /// </summary>
		public int Panel_Details_Height
		{
            // Defaults to 120 when no saved value exists or the element is missing from the saved
            // XML.
            get { return m_Panel_Details_Height; }
            set { m_Panel_Details_Height = value; }
		}

        /// <summary>
        /// Speichert, ob das Anzeigepanel der Buchungssatzaufteilung zusammengeklappt ist.
        /// </summary>
        private bool m_Panel_Details_Collapsed = true;
        /// <summary>
        /// Enthält den Status ob das Anzeigepanel der Buchungssatzaufteilung zusammengeklappt ist.
        /// </summary>
		public bool Panel_Details_Collapsed
		{
            // Starts true, so the details panel is collapsed on first use.
            get { return m_Panel_Details_Collapsed; }
            set { m_Panel_Details_Collapsed = value; }
        }

        /// <summary>
        /// Prüft, ob das uebergebene Objekt gleich diesem ist.
        /// </summary>
        /// <param name="obj">Das zu prüfende Objekt.</param>
        /// <returns>true = ja; false = nein</returns>
		public override bool Equals(object obj)
		{
            BuchenUISettings toCompare = obj as BuchenUISettings;
			// The same instance returns true before any field is compared.
			if ((object) toCompare == (object) this)
			{
				return true;
			}
			// This branch is also reached when obj is of another type, because the as-cast then
			// yields null.
			if (toCompare == null)
			{
				return false;
			}
            // Two settings are equal only when both the collapsed flag and the height match; for
            // example, (true, 120) against (true, 150) gives false.
            return (Panel_Details_Collapsed.Equals(toCompare.Panel_Details_Collapsed) && Panel_Details_Height.Equals(toCompare.Panel_Details_Height));
		}

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>Berechneter Hashwert.</returns>
		public override int GetHashCode()
		{
			return Panel_Details_Height.GetHashCode() ^ Panel_Details_Collapsed.GetHashCode();
		}

        /// <summary>
        /// Muss zwangsweise zum ISettings hinzugefuegt werden, ist aber nicht wirklich implementiert.
        /// </summary>
		[XmlIgnore]
		public bool IsDirty
		{
			set
			{
			}
			get
			{
				// Always reports true and discards assignments, so any dirty check treats these
				// settings as changed.
				return true;
			}
		}

        /// <summary>
        /// Muss zwangsweise zum ISettings hinzugefuegt werden, ist aber nicht wirklich implementiert.
        /// </summary>
		public void PrepareSaving()
		{
		}

		#region ICloneable Members

        /// <summary>
        /// Erzeugt eine Kopie des existierenden Objektes.
        /// </summary>
        /// <returns>Eine geklonte Einstellung</returns>
		public object Clone()
		{
			// Builds a fresh instance and copies the two values, so changing the clone never
			// affects the original.
			BuchenUISettings clone = new BuchenUISettings();
			clone.Panel_Details_Collapsed = this.Panel_Details_Collapsed;
			clone.Panel_Details_Height= this.Panel_Details_Height;
			return clone;
		}

		#endregion
    }
}
