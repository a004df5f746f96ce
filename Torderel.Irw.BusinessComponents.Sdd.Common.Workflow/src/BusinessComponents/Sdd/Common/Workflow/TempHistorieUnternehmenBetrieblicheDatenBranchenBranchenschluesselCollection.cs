/*
 * Reads an industry-code history from contract XML and feeds it to the history base class. The raw
 * text is checked for its namespace, then the contract collection tag is wrapped in this class's
 * root element so that XmlSerializer can bind it to BranchenschluesselCollection. The base reaches
 * the entries through GetHistoryEnumerable and takes each validity window from GetFromDate and
 * GetToDate.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    /// <summary>
    /// Lets XmlSerializer use a pregenerated serialization assembly for this type instead of
    /// building one at run time.
    /// </summary>
    [XmlSerializerAssembly]
    [XmlRoot(ElementName = "TempHistorieUnternehmenBetrieblicheDatenBranchenBranchenschluesselCollection", IsNullable = false)]
    public class TempHistorieUnternehmenBetrieblicheDatenBranchenBranchenschluesselCollection : TempHistoryHelperBase<HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluessel>
    {
        [XmlArray(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluesselCollection", IsNullable = true)]
        [XmlArrayItem(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluessel", Type = typeof(HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluessel))]
        public HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluesselCollection BranchenschluesselCollection;

        protected override DateTime? GetFromDate(HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluessel obj)
        {
            // A null entry maps to null, which avoids a NullReferenceException.
            if (obj == null) return null;
            return obj.GueltigVon;
        }

        protected override DateTime? GetToDate(HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluessel obj)
        {
            if (obj == null) return null;
            return obj.GueltigBis;
        }

        protected override IEnumerable<HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluessel> GetHistoryEnumerable()
        {
            // The field is returned as is; after empty input it is null.
            return BranchenschluesselCollection;
        }

        public static TempHistorieUnternehmenBetrieblicheDatenBranchenBranchenschluesselCollection GetFromXml(string xml)
        {
            if (!String.IsNullOrEmpty(xml))
            {
                // Checking before the rewrite means the namespace is judged on the text exactly as
                // delivered.
                XmlHelper.CheckNamespace(xml, "http://xml.torderel.de/SDD/v01_2", true);
                // The tag prefix is matched without its closing bracket, so the rewrite keeps the
                // attributes after the collection tag unchanged. A leading XML declaration stays
                // first, and a single closing wrapper fits exactly one opening tag.
                xml = xml.Replace("<Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluesselCollection", "<TempHistorieUnternehmenBetrieblicheDatenBranchenBranchenschluesselCollection><Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenBetrieblicheDatenBranchenBranchenschluesselCollection") + "</TempHistorieUnternehmenBetrieblicheDatenBranchenBranchenschluesselCollection>";
                return Deserialize<TempHistorieUnternehmenBetrieblicheDatenBranchenBranchenschluesselCollection>(xml);
            }
            // Nothing to parse: a fresh instance with a null collection.
            return new TempHistorieUnternehmenBetrieblicheDatenBranchenBranchenschluesselCollection();
        }
    }
}
