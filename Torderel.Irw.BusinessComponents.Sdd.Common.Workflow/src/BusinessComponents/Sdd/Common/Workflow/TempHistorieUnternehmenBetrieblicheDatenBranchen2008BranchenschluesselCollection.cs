/*
 * Loads the history of industry codes of the 2008 scheme from contract XML for the history base
 * class. The structure matches the older industry-code loader, but the element names carry
 * Branchen2008, so XML of the other scheme does not bind here. GetFromXml wraps the collection
 * element in this class's root, the serializer fills BranchenschluesselCollection, and the base
 * reads it with the two date accessors.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    [XmlSerializerAssembly]
    [XmlRoot(ElementName = "TempHistorieUnternehmenBetrieblicheDatenBranchen2008BranchenschluesselCollection", IsNullable = false)]
    public class TempHistorieUnternehmenBetrieblicheDatenBranchen2008BranchenschluesselCollection : TempHistoryHelperBase<HistorieUnternehmenBetrieblicheDatenBranchen2008Branchenschluessel>
    {
        /// <summary>
        /// These names differ from the older scheme only by the Branchen2008 part; the field name
        /// itself is shared.
        /// </summary>
        [XmlArray(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenBetrieblicheDatenBranchen2008BranchenschluesselCollection", IsNullable = true)]
        [XmlArrayItem(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenBetrieblicheDatenBranchen2008Branchenschluessel", Type = typeof(HistorieUnternehmenBetrieblicheDatenBranchen2008Branchenschluessel))]
        public HistorieUnternehmenBetrieblicheDatenBranchen2008BranchenschluesselCollection BranchenschluesselCollection;

        protected override DateTime? GetFromDate(HistorieUnternehmenBetrieblicheDatenBranchen2008Branchenschluessel obj)
        {
            // Returns null for a null entry instead of throwing.
            if (obj == null) return null;
            return obj.GueltigVon;
        }

        protected override DateTime? GetToDate(HistorieUnternehmenBetrieblicheDatenBranchen2008Branchenschluessel obj)
        {
            if (obj == null) return null;
            return obj.GueltigBis;
        }

        protected override IEnumerable<HistorieUnternehmenBetrieblicheDatenBranchen2008Branchenschluessel> GetHistoryEnumerable()
        {
            // Returns the deserialized collection itself, which may be null.
            return BranchenschluesselCollection;
        }

        public static TempHistorieUnternehmenBetrieblicheDatenBranchen2008BranchenschluesselCollection GetFromXml(string xml)
        {
            if (!String.IsNullOrEmpty(xml))
            {
                // Validation happens on the original string, before the wrapper exists.
                XmlHelper.CheckNamespace(xml, "http://xml.torderel.de/SDD/v01_2", true);
                // Example: an input made of an optional declaration, the collection element and
                // its entries becomes the declaration, the wrapper opening tag, the unchanged
                // collection, and the wrapper closing tag. This holds only when the collection tag
                // appears once.
                xml = xml.Replace("<Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenBetrieblicheDatenBranchen2008BranchenschluesselCollection", "<TempHistorieUnternehmenBetrieblicheDatenBranchen2008BranchenschluesselCollection><Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenBetrieblicheDatenBranchen2008BranchenschluesselCollection") + "</TempHistorieUnternehmenBetrieblicheDatenBranchen2008BranchenschluesselCollection>";
                return Deserialize<TempHistorieUnternehmenBetrieblicheDatenBranchen2008BranchenschluesselCollection>(xml);
            }
            // An empty or null string gives an instance without a collection.
            return new TempHistorieUnternehmenBetrieblicheDatenBranchen2008BranchenschluesselCollection();
        }
    }
}
