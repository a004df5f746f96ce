/*
 * Holds the overdraft-rate history read from contract XML and reports each entry's validity period
 * to the base class. GetFromXml validates the namespace, wraps the payload so that its root
 * matches the XmlRoot name of this class, and deserializes into UeberziehungszinsCollection. The
 * base enumerates that field and calls the two date accessors per entry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    [XmlSerializerAssembly]
    [XmlRoot(ElementName = "TempHistorieBankkontoZinssaetzeUeberziehungszinsCollection", IsNullable = false)]
    public class TempHistorieBankkontoZinssaetzeUeberziehungszinsCollection : TempHistoryHelperBase<HistorieBankkontoZinssaetzeUeberziehungszins>
    {
        /// <summary>
        /// IsNullable allows the array to be written as nil; when it is missing on reading, the
        /// field stays null.
        /// </summary>
        [XmlArray(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZinssaetzeUeberziehungszinsCollection", IsNullable = true)]
        [XmlArrayItem(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZinssaetzeUeberziehungszins", Type = typeof(HistorieBankkontoZinssaetzeUeberziehungszins))]
        public HistorieBankkontoZinssaetzeUeberziehungszinsCollection UeberziehungszinsCollection;

        protected override DateTime? GetFromDate(HistorieBankkontoZinssaetzeUeberziehungszins obj)
        {
            if (obj == null) return null;
            return obj.GueltigVon;
        }

        protected override DateTime? GetToDate(HistorieBankkontoZinssaetzeUeberziehungszins obj)
        {
            // A null entry returns null instead of dereferencing.
            if (obj == null) return null;
            return obj.GueltigBis;
        }

        protected override IEnumerable<HistorieBankkontoZinssaetzeUeberziehungszins> GetHistoryEnumerable()
        {
            // No copy is made; callers see the deserialized collection as is.
            return UeberziehungszinsCollection;
        }

        public static TempHistorieBankkontoZinssaetzeUeberziehungszinsCollection GetFromXml(string xml)
        {
            if (!String.IsNullOrEmpty(xml))
            {
                XmlHelper.CheckNamespace(xml, "http://xml.torderel.de/SDD/v01_2", true);
                // Placing the wrapper at the collection tag, not at position zero, keeps any XML
                // declaration in front. The appended closing tag assumes the opening tag occurs
                // once.
                xml = xml.Replace("<Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZinssaetzeUeberziehungszinsCollection", "<TempHistorieBankkontoZinssaetzeUeberziehungszinsCollection><Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZinssaetzeUeberziehungszinsCollection") + "</TempHistorieBankkontoZinssaetzeUeberziehungszinsCollection>";
                return Deserialize<TempHistorieBankkontoZinssaetzeUeberziehungszinsCollection>(xml);
            }
            // Without input, the instance has a null UeberziehungszinsCollection.
            return new TempHistorieBankkontoZinssaetzeUeberziehungszinsCollection();
        }
    }
}
