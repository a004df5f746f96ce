/*
 * XML-persisted settings for entry-line fields: an ordered list of per-field entries plus the
 * booking scope. The dirty flag and PrepareSaving form the settings contract, and the saving code
 * decides through them whether and how to write.
 */
using Torderel.Framework.SettingsModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    [Serializable]
    [XmlRoot("BuchungszeileKonfigSettings")]
    [XmlSerializerAssembly]
    public class BuchungszeileKonfigSettings : ISettings
    {
        /// <summary>
        /// Created with the instance and never replaced, so GetList never returns null.
        /// XmlSerializer fills a get-only list property by adding to this existing list.
        /// </summary>
        List<BuchungszeileKonfigData> konfigDataList = new List<BuchungszeileKonfigData>();
        BuchenUmfangBUZE umfangBuchungszeile;
        /// <summary>
        /// Neither Add nor changes made through GetList set this flag, so a caller that changes the
        /// list must set IsDirty itself.
        /// </summary>
        bool isDirty = false;


        /// <summary>
        /// Appends without checking for duplicates. Adding the same FeldId twice gives two entries.
        /// </summary>
        public void Add(BuchungszeileKonfigData konfigData)
        {
            this.konfigDataList.Add(konfigData);
        }
        /// <summary>
        /// Returns the live list, not a copy, so callers that change it change these settings
        /// directly.
        /// </summary>
        public List<BuchungszeileKonfigData> GetList
        {
            get { return this.konfigDataList; }
        }

        public BuchenUmfangBUZE UmfangBuchungszeile
        {
            get { return umfangBuchungszeile; }
            set { umfangBuchungszeile = value; }
        }


        #region ISettings Members

        public bool IsDirty
        {
            get { return isDirty; }
            set { isDirty = value; }
        }

        /// <summary>
        /// Does nothing, so saving writes the current state as it is.
        /// </summary>
        public void PrepareSaving()
        {
        }

        #endregion
    }
    /// <summary>
    /// One field's display configuration: its id and name, whether it is shown, required or carried
    /// over, and its position. Position is a short and is never checked against the other entries,
    /// so duplicates or gaps are possible.
    /// </summary>
    public class BuchungszeileKonfigData
    {
        short feldId;
        string feldname;
        bool anzeigen;
        bool mussfeld;
        bool schleppfeld;
        short position;

        public short FeldId
        {
            get { return feldId; }
            set { feldId = value; }
        }
        public string Feldname
        {
            get { return feldname; }
            set { feldname = value; }
        }
        public bool Anzeigen
        {
            get { return anzeigen; }
            set { anzeigen = value; }
        }
        public bool Mussfeld
        {
            get { return mussfeld; }
            set { mussfeld = value; }
        }
        public bool Schleppfeld
        {
            get { return schleppfeld; }
            set { schleppfeld = value; }
        }
        public short Position
        {
            get { return position; }
            set { position = value; }
        }
    }

}
