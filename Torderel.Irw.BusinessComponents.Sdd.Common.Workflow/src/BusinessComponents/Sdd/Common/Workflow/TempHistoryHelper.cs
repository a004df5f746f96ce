/*
 * Picks, from a list of dated history entries, the one valid on a given date, and loads such a
 * list from XML. The base class does the selection and deserialization. A subclass only supplies
 * the entries and reads their from and to dates. The concrete collection wraps incoming XML in its
 * own root element before deserializing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    public abstract class TempHistoryHelperBase<T> where T : class, new()
    {
        protected abstract IEnumerable<T> GetHistoryEnumerable();

        protected abstract DateTime? GetFromDate(T obj);

        protected abstract DateTime? GetToDate(T obj);

        /// <summary>
        /// A missing from date counts as DateTime.MinValue and a missing to date as
        /// DateTime.MaxValue. Both bounds are inclusive, and the first match in enumeration order
        /// wins. Example: with A from day 10 to day 20 and B from day 21 with no end, day 20 gives
        /// A, day 21 gives B, and day 5 gives null.
        /// </summary>
        public T GetHistoryObjectForCurrentDate(DateTime currentDate)
        {
            var historyEnumeration = GetHistoryEnumerable();
            if (historyEnumeration == null)
            {
                return null;
            }

            return (from b in
                        from historyObject
                    in historyEnumeration
                        select new
                        {
                            historyObject,
                            fromDate = GetFromDate(historyObject) ?? DateTime.MinValue
                        }
                        into a
                        select new
                        {
                            a,
                            toDate = GetToDate(a.historyObject) ?? DateTime.MaxValue
                        }
                    where b.a.fromDate <= currentDate && b.toDate >= currentDate
                    select b.a.historyObject).FirstOrDefault();
        }

        /// <summary>
        /// XmlResolver is set to null, so external resources referenced by the document are not
        /// resolved. If the result is not a TObj, a new empty instance is returned.
        /// </summary>
        public static TObj Deserialize<TObj>(string xml) where TObj : TempHistoryHelperBase<T>, new()
        {
            var deserializer = new XmlSerializer(typeof(TObj));
            using (var stringReader = new StringReader(xml))
            {
                using (var xmlReader = new XmlTextReader(stringReader))
                {
                    xmlReader.XmlResolver = null;
                    var result = deserializer.Deserialize(xmlReader) as TObj ??
                                 new TObj();
                    return result;
                }
            }
        }
    }

    [XmlRoot(ElementName = "TempHistorieUnternehmenUnternehmensformCollection", IsNullable = false)]
    [XmlSerializerAssembly]
    public class TempHistorieUnternehmenUnternehmensformCollection : TempHistoryHelperBase<HistorieUnternehmenUnternehmensform>
    {
        /// <summary>
        /// Filled by the serializer. If the element is absent it stays null, and every lookup
        /// returns null.
        /// </summary>
        [XmlArray(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenUnternehmensformCollection", IsNullable = true)]
        [XmlArrayItem(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenUnternehmensform", Type = typeof(HistorieUnternehmenUnternehmensform))]
        public HistorieUnternehmenUnternehmensformCollection UnternehmensFormCollection;

        protected override DateTime? GetFromDate(HistorieUnternehmenUnternehmensform obj)
        {
            return obj == null ? null : obj.GueltigVon;
        }

        protected override DateTime? GetToDate(HistorieUnternehmenUnternehmensform obj)
        {
            return obj == null ? null : obj.GueltigBis;
        }

        protected override IEnumerable<HistorieUnternehmenUnternehmensform> GetHistoryEnumerable()
        {
            return UnternehmensFormCollection;
        }

        /// <summary>
        /// Null or empty input yields an empty collection. Otherwise the opening root tag is
        /// inserted before every occurrence of the collection start tag, and the closing tag is
        /// appended at the end.
        /// </summary>
        public static TempHistorieUnternehmenUnternehmensformCollection GetFromXml(string xml)
        {
            if (!string.IsNullOrEmpty(xml))
            {
                // Namespace zum Vergleich mit neueren V26 SDD-Schnittsetschemata  (Defaultnamespaces unterscheiden sich)
                XmlHelper.CheckNamespace(xml, "http://xml.torderel.de/SDD/v01_2", true);

                // XML zum include des XML-Schemas
                xml = xml.Replace("<" + "Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenUnternehmensformCollection",
                        "<TempHistorieUnternehmenUnternehmensformCollection><" + "Torderel.Sdd.Contract.Core.V1_2.HistorieUnternehmenUnternehmensformCollection") +
                    "</TempHistorieUnternehmenUnternehmensformCollection>";
                return Deserialize<TempHistorieUnternehmenUnternehmensformCollection>(xml);
            }

            return new TempHistorieUnternehmenUnternehmensformCollection();
        }
    }
}
