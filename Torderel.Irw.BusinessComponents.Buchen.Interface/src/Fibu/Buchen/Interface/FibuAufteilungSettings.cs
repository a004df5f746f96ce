/*
 * Split booking settings with two flags, serialized to XML and used through ISettings. IsDirty
 * always reports true and ignores writes, so the settings never appear unchanged. PrepareSaving
 * does nothing.
 */
using System.Xml.Serialization;
using Torderel.Framework.SettingsModel;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    /// <summary>
    /// Klasse "FibuAufteilungSettings"
    /// </summary>
    /// <remarks>Erstellungsdatum: 23.06.2006<br/>Letzte Änderung: 23.06.2006</remarks>
    [System.Serializable, XmlRoot("FibuAufteilungSettings"), XmlSerializerAssembly]
    public class FibuAufteilungSettings : System.ICloneable, ISettings
    {
        private bool kzErfassungNetto;
        private bool kzGegenkontoFix;

        public bool KzGegenkontoFix
        {
            get { return kzGegenkontoFix; }
            set { kzGegenkontoFix = value; }
        }

        public bool KzErfassungNetto
        {
            get { return kzErfassungNetto; }
            set { kzErfassungNetto = value; }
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

        #region ICloneable-Member

        /// <summary>
        /// Builds a new instance from the two flags. Both are bool, so the copy shares nothing with
        /// the original and later changes on either side stay separate.
        /// </summary>
        public object Clone()
        {
            return new FibuAufteilungSettings { kzErfassungNetto = kzErfassungNetto, kzGegenkontoFix = kzGegenkontoFix };
        }

        #endregion
    }
}
