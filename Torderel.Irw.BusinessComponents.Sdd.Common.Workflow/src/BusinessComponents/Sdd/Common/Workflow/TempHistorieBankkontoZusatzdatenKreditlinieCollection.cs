/*
 * Deserializes a credit-line history from contract XML so that the history base class can read the
 * entries and their validity dates. GetFromXml supplies the missing root element by wrapping the
 * collection tag. GetHistoryEnumerable exposes the resulting KreditlinieCollection, and
 * GetFromDate and GetToDate map each entry to GueltigVon and GueltigBis.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    [XmlSerializerAssembly]
    [XmlRoot(ElementName = "TempHistorieBankkontoZusatzdatenKreditlinieCollection", IsNullable = false)]
    public class TempHistorieBankkontoZusatzdatenKreditlinieCollection : TempHistoryHelperBase<HistorieBankkontoZusatzdatenKreditlinie>
    {
        /// <summary>
        /// The outer and item names here are the raw contract tags inside the wrapper.
        /// </summary>
        [XmlArray(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZusatzdatenKreditlinieCollection", IsNullable = true)]
        [XmlArrayItem(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZusatzdatenKreditlinie", Type = typeof(HistorieBankkontoZusatzdatenKreditlinie))]
        public HistorieBankkontoZusatzdatenKreditlinieCollection KreditlinieCollection;

        protected override DateTime? GetFromDate(HistorieBankkontoZusatzdatenKreditlinie obj)
        {
            if (obj == null) return null;
            return obj.GueltigVon;
        }

        protected override DateTime? GetToDate(HistorieBankkontoZusatzdatenKreditlinie obj)
        {
            // Null entries produce null dates rather than an exception.
            if (obj == null) return null;
            return obj.GueltigBis;
        }

        protected override IEnumerable<HistorieBankkontoZusatzdatenKreditlinie> GetHistoryEnumerable()
        {
            // Returns the field directly; it is null if the XML carried no collection element.
            return KreditlinieCollection;
        }

        public static TempHistorieBankkontoZusatzdatenKreditlinieCollection GetFromXml(string xml)
        {
            if (!String.IsNullOrEmpty(xml))
            {
                XmlHelper.CheckNamespace(xml, "http://xml.torderel.de/SDD/v01_2", true);
                // Every match of the opening-tag prefix gets the wrapper inserted before it, and
                // one closing wrapper is appended, so a single collection element is assumed.
                xml = xml.Replace("<Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZusatzdatenKreditlinieCollection", "<TempHistorieBankkontoZusatzdatenKreditlinieCollection><Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZusatzdatenKreditlinieCollection") + "</TempHistorieBankkontoZusatzdatenKreditlinieCollection>";
                return Deserialize<TempHistorieBankkontoZusatzdatenKreditlinieCollection>(xml);
            }
            // Null or empty input returns an instance whose KreditlinieCollection is null.
            return new TempHistorieBankkontoZusatzdatenKreditlinieCollection();
        }
    }
}
