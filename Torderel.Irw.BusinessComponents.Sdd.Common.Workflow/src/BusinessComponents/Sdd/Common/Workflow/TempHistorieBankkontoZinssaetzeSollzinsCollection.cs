/*
 * Turns a contract XML list of debit interest rates into a SollzinsCollection that the history
 * base class walks through GetHistoryEnumerable. Each entry's validity comes from GueltigVon and
 * GueltigBis. GetFromXml has to add the outer root element before deserializing, because the
 * incoming text starts directly with the contract collection tag.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    [XmlSerializerAssembly]
    [XmlRoot(ElementName = "TempHistorieBankkontoZinssaetzeSollzinsCollection", IsNullable = false)]
    public class TempHistorieBankkontoZinssaetzeSollzinsCollection : TempHistoryHelperBase<HistorieBankkontoZinssaetzeSollzins>
    {
        [XmlArray(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZinssaetzeSollzinsCollection", IsNullable = true)]
        [XmlArrayItem(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZinssaetzeSollzins", Type = typeof(HistorieBankkontoZinssaetzeSollzins))]
        public HistorieBankkontoZinssaetzeSollzinsCollection SollzinsCollection;

        /// <summary>
        /// Guards against null items in the list; the result is then null.
        /// </summary>
        protected override DateTime? GetFromDate(HistorieBankkontoZinssaetzeSollzins obj)
        {
            if (obj == null) return null;
            return obj.GueltigVon;
        }

        protected override DateTime? GetToDate(HistorieBankkontoZinssaetzeSollzins obj)
        {
            if (obj == null) return null;
            return obj.GueltigBis;
        }

        protected override IEnumerable<HistorieBankkontoZinssaetzeSollzins> GetHistoryEnumerable()
        {
            // Hands back the deserialized field itself, which is null after empty input.
            return SollzinsCollection;
        }

        public static TempHistorieBankkontoZinssaetzeSollzinsCollection GetFromXml(string xml)
        {
            if (!String.IsNullOrEmpty(xml))
            {
                XmlHelper.CheckNamespace(xml, "http://xml.torderel.de/SDD/v01_2", true);
                // Expects exactly one collection opening tag: each match gets the wrapper
                // prepended, while the wrapper is closed once at the very end.
                xml = xml.Replace("<Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZinssaetzeSollzinsCollection", "<TempHistorieBankkontoZinssaetzeSollzinsCollection><Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZinssaetzeSollzinsCollection") + "</TempHistorieBankkontoZinssaetzeSollzinsCollection>";
                return Deserialize<TempHistorieBankkontoZinssaetzeSollzinsCollection>(xml);
            }
            // Empty or null text yields an instance with no collection.
            return new TempHistorieBankkontoZinssaetzeSollzinsCollection();
        }
    }
}
