/*
 * Loads a bank account's credit-interest-rate history from contract XML and lets the generic
 * history base class read it. GetFromXml checks the namespace on the raw text, nests the contract
 * collection element inside this class's root element, and deserializes. The resulting
 * HabenzinsCollection field is what GetHistoryEnumerable hands to the base, while GetFromDate and
 * GetToDate supply each entry's GueltigVon and GueltigBis. The XmlRoot and XmlArray names mirror
 * the two tags that the wrapping step produces, so renaming either side makes XmlSerializer reject
 * the document.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
    using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject;

    /// <summary>
    /// Temp helper class for temp repository loading in V1002
    /// </summary>
    [XmlRoot(ElementName = "TempHistorieBankkontoZinssaetzeHabenzinsCollection", IsNullable = false)]
    [XmlSerializerAssembly]
    public class TempHistorieBankkontoZinssaetzeHabenzinsCollection : TempHistoryHelperBase<HistorieBankkontoZinssaetzeHabenzins>
    {
        #region Public
        /// <summary>Gets or sets the habenzins collection.</summary>
        /// <value>The habenzins collection.</value>
        [XmlArray(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZinssaetzeHabenzinsCollection", IsNullable = true)]
        [XmlArrayItem(ElementName = "Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZinssaetzeHabenzins", Type = typeof(HistorieBankkontoZinssaetzeHabenzins))]
        public HistorieBankkontoZinssaetzeHabenzinsCollection HabenzinsCollection;
        #endregion

        #region Protected
        /// <summary>Returns for that object the value of the 'from-date'.</summary>
        /// <param name="obj">The odj.</param>
        /// <returns>The object's from-date.</returns>
        protected override DateTime? GetFromDate(HistorieBankkontoZinssaetzeHabenzins obj)
        {
            // Null entries give null, so the base gets no date from them and no exception is
            // raised.
            if (obj == null) return null;
            return obj.GueltigVon;
        }

        /// <summary>Returns for that object the value of the 'to-date'.</summary>
        /// <param name="obj">The odj.</param>
        /// <returns>The object's to-date.</returns>
        protected override DateTime? GetToDate(HistorieBankkontoZinssaetzeHabenzins obj)
        {
            if (obj == null) return null;
            return obj.GueltigBis;
        }

        /// <summary>Returns a new enumerable that holds all objects of the history for which this required fake object has been created.</summary>
        /// <returns>The history object's enumerable.</returns>
        protected override IEnumerable<HistorieBankkontoZinssaetzeHabenzins> GetHistoryEnumerable()
        {
            // Returns the field itself rather than a new enumerable; it is null when the array
            // element was absent or the instance came from the empty-input branch.
            return HabenzinsCollection;
        }

        #endregion

        #region Static
        /// <summary>Returns an <see cref="TempHistorieBankkontoZinssaetzeHabenzinsCollection"/> object deserialized from passed xml string.</summary>
        /// <param name="xml">XML to deserialize from.</param>
        /// <returns>An <see cref="TempHistorieBankkontoZinssaetzeHabenzinsCollection"/> object deserialized from xml.</returns>
        public static TempHistorieBankkontoZinssaetzeHabenzinsCollection GetFromXml(string xml)
        {
            if (!String.IsNullOrEmpty(xml))
            {
                // The check runs on the untouched text, before the wrapper element is added.
                XmlHelper.CheckNamespace(xml, "http://xml.torderel.de/SDD/v01_2", true);
                // String.Replace rewrites every occurrence, but the closing tag is appended only
                // once, so the input must contain the collection opening tag exactly once.
                // Matching that tag instead of prepending keeps a leading XML declaration in
                // place.
                xml = xml.Replace("<Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZinssaetzeHabenzinsCollection", "<TempHistorieBankkontoZinssaetzeHabenzinsCollection><Torderel.Sdd.Contract.Core.V1_2.HistorieBankkontoZinssaetzeHabenzinsCollection") + "</TempHistorieBankkontoZinssaetzeHabenzinsCollection>";
                // Succeeds only because the wrapper name added above equals the XmlRoot name of
                // this class.
                return Deserialize<TempHistorieBankkontoZinssaetzeHabenzinsCollection>(xml);
            }
            else
            {
                // A null or empty string is not parsed; the new instance has a null
                // HabenzinsCollection.
                return new TempHistorieBankkontoZinssaetzeHabenzinsCollection();
            }
        }
        #endregion
    }
}
