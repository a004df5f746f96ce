/*
 * Persisted settings for returned direct debits: fee amount, debit filter, fee handling and
 * follow-up action. They are serialized as XML under the root element RuecklastschriftSettings.
 */
using System;
using System.Xml.Serialization;

using Torderel.Framework.SettingsModel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    [Serializable()]
    [XmlRoot("RuecklastschriftSettings")]
    [XmlSerializerAssemblyAttribute()]
    public class RuecklastschriftSettings : ISettings
    {
        /// <summary>
        /// A fresh instance has fee 0, the filter Lastschriften, the follow-up UmstellungAufMahnung
        /// and the fee handling at the enum's zero value. XML deserialization starts from these
        /// values and overwrites only the elements present.
        /// </summary>
        private decimal gebuehr;
        private RuecklastschriftFilter lastschriftenFilter = RuecklastschriftFilter.Lastschriften;
        private RuecklastschriftGebuehr behandlungGebuehr;
        private RuecklastschriftVorgehen weiteresVorgehen = RuecklastschriftVorgehen.UmstellungAufMahnung;
        private bool isDirty;

        public decimal Gebuehr
        {
            get { return this.gebuehr; }
            set { this.gebuehr = value; }
        }

        /// <summary>
        /// Filter gültige Lastschriften / Lastschriften
        /// </summary>
        public RuecklastschriftFilter LastschriftenFilter
        {
            get { return this.lastschriftenFilter; }
            set { this.lastschriftenFilter = value; }
        }

        /// <summary>
        /// Lastschriften-Gebühr
        /// </summary>
        public RuecklastschriftGebuehr BehandlungGebuehr
        {
            get { return this.behandlungGebuehr; }
            set { this.behandlungGebuehr = value; }
        }

        /// <summary>
        /// Weiteres vorgehen
        /// </summary>
        public RuecklastschriftVorgehen WeiteresVorgehen
        {
            get { return this.weiteresVorgehen; }
            set { this.weiteresVorgehen = value; }
        }

        /// <summary>
        /// Flag ob Einstellungen gespeichert werden müssen
        /// </summary>
        [XmlIgnore]
        public bool IsDirty
        {
            // XmlIgnore keeps this flag out of the stored XML.
            get { return true; }
            set { this.isDirty = value; }
        }

        /// <summary>
        /// Satisfies ISettings and changes no state, so the properties are saved as they stand.
        /// </summary>
        public void PrepareSaving()
        {
        }
    }
}
