/*
 * Holds the digital receipt settings as a list of id/value pairs and exposes them to the settings
 * model through ISettings. The list starts empty. IsDirty reports true on every read and ignores
 * writes, and PrepareSaving does nothing, so the settings are never reported as unchanged.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Torderel.Framework.SettingsModel;

namespace Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.Interface
{
    /// <summary>
    /// Pair of an integer id and a string value. Because it is a struct, reading it from the list
    /// gives a copy, so changing an entry means writing the whole element back.
    /// </summary>
    public struct DigiBelegPropterty
    {
        private int propertyId;
        public int PropertyId
        {
            get { return propertyId; }
            set { propertyId = value; }
        }

        private string propertyValue;
        public string PropertyValue
        {
            get { return propertyValue; }
            set { propertyValue = value; }
        }
    }

    /// <summary>
    /// Klasse "DigitaleBelegeProperties"
    /// </summary>
    /// <remarks>Erstellungsdatum: 22.02.06<br/>
    /// Letzte Änderung: 22.02.06</remarks>
    [System.Serializable]
    [XmlSerializerAssembly]
    public class DigitaleBelegeProperties : ISettings
    {
        private List<DigiBelegPropterty> digiBelegProperties = new List<DigiBelegPropterty>();

        public List<DigiBelegPropterty> DigiBelegProperties
        {
            get { return digiBelegProperties; }
            set { digiBelegProperties = value; }
        }

        #region IIdeSettings-Member

        public bool IsDirty
        {
            // immer speichern
            // #18721 - 20080416
            get { return true; }
            set { }
        }

        public void PrepareSaving()
        {
        }

        #endregion
    }
}
