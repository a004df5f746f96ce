/*
 * Reads a fiscal-year history from contract XML into a typed collection and exposes each entry's
 * start and end of validity to the shared history base class. GetFromXml nests the incoming
 * collection element inside this class's own root element so the serializer can map it onto
 * WirtschaftsjahrCollection. The base then reads that field through GetHistoryEnumerable and the
 * two date accessors.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    [XmlSerializerAssembly]
    [XmlRoot(ElementName = "TempHistorieUnternehmenBetrieblicheDatenWirtschaftsjahr", IsNullable = false)]
    public class TempHistorieUnternehmenBetrieblicheDatenWirtschaftsjahr : TempHistoryHelperBase<HistorieUnternehmenBetrieblicheDatenWirtschaftsjahr>
    {
        /// <summary>
        /// These names must equal the contract tags exactly, because GetFromXml adds only the outer
        /// wrapper and leaves the inner tags as received.
        /// </summary>
        [XmlArray(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenBetrieblicheDatenWirtschaftsjahrCollection", IsNullable = true)]
        [XmlArrayItem(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenBetrieblicheDatenWirtschaftsjahr", Type = typeof(HistorieUnternehmenBetrieblicheDatenWirtschaftsjahr))]
        public HistorieUnternehmenBetrieblicheDatenWirtschaftsjahrCollection WirtschaftsjahrCollection;

        protected override DateTime? GetFromDate(HistorieUnternehmenBetrieblicheDatenWirtschaftsjahr obj)
        {
            // A null entry yields null instead of throwing; GetToDate does the same.
            if (obj == null) return null;
            return obj.GueltigVon;
        }

        protected override DateTime? GetToDate(HistorieUnternehmenBetrieblicheDatenWirtschaftsjahr obj)
        {
            if (obj == null) return null;
            return obj.GueltigBis;
        }

        protected override IEnumerable<HistorieUnternehmenBetrieblicheDatenWirtschaftsjahr> GetHistoryEnumerable()
        {
            return WirtschaftsjahrCollection;
        }

        public static TempHistorieUnternehmenBetrieblicheDatenWirtschaftsjahr GetFromXml(string xml)
        {
            if (!String.IsNullOrEmpty(xml))
            {
                XmlHelper.CheckNamespace(xml, "http://xml.torderel.de/SDD/v01_2", true);
                // Inserting at the collection tag rather than at the start keeps any XML
                // declaration first: an input of the form collection-open, entries,
                // collection-close becomes wrapper-open, collection-open, entries,
                // collection-close, wrapper-close.
                xml = xml.Replace("<Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenBetrieblicheDatenWirtschaftsjahrCollection", "<TempHistorieUnternehmenBetrieblicheDatenWirtschaftsjahr><Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenBetrieblicheDatenWirtschaftsjahrCollection") + "</TempHistorieUnternehmenBetrieblicheDatenWirtschaftsjahr>";
                return Deserialize<TempHistorieUnternehmenBetrieblicheDatenWirtschaftsjahr>(xml);
            }
            // Null or empty input skips parsing and returns an instance whose collection field is
            // null.
            return new TempHistorieUnternehmenBetrieblicheDatenWirtschaftsjahr();
        }
    }
}
