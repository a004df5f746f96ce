/*
 * One area (Bereich) as a row of the area grid and of the area dialogs: the area itself (hidden
 * column Bereich), its id, its legal purpose as text (data element 10010, or the "not specified"
 * resource text for an untyped area), its name and the span of fiscal years it covers, cut at
 * MaxWJ, the end of the newest fiscal year.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares
{
    using System;
    using System.Globalization;
    using Torderel.Framework.Dataelements;
    using Torderel.Framework.ResourceDataModel;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.GlobalShares.DatenelementConstants;

    /// <summary>
    /// Shows an <see cref="IBereich"/> in a grid.
    /// </summary>
    public class BereichToGridViewAdapter
    {
        private readonly IResourceDataManager resourceDataManager;
        private readonly IDataelementManager dataelementManager;

        public BereichToGridViewAdapter(IResourceDataManager resourceDataManager, IDataelementManager dataelementManager, IBereich bereich, DateTime maxWJ)
        {
            this.resourceDataManager = resourceDataManager;
            this.dataelementManager = dataelementManager;
            Bereich = bereich;
            MaxWJ = maxWJ;
        }

        /// <summary>The wrapped area.</summary>
        public IBereich Bereich { get; private set; }

        /// <summary>The end of the newest fiscal year; open areas are shown up to it (not a grid column).</summary>
        [System.ComponentModel.Browsable(false)]
        public DateTime MaxWJ { get; private set; }

        public short BereichsID
        {
            get { return Bereich.BereichsID; }
        }

        /// <summary>The legal purpose as its meaning in data element 10010.</summary>
        public string RechnungslegungszweckDisplayText
        {
            get
            {
                if (!Bereich.Rechnungslegungszweck.HasValue)
                {
                    return resourceDataManager.Get<string>("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.BereichNotSpecified_Text", "Irw.ApplicationComponents.Sdd.ResourceData");
                }

                var context = new DataelementValueTypeDescriptorContext(new DataelementAttribute(DeConst10010Rechlegzweck.DeId, "Torderel.Irw.ProjectInventory"), typeof(Nullable<Int16>), dataelementManager);
                return new DataelementValueTypeConverter().ConvertTo(context, CultureInfo.CurrentCulture, (short)Bereich.Rechnungslegungszweck.Value, typeof(string)) as string;
            }
        }

        /// <summary>The free name of the area, else its legal purpose.</summary>
        public string Bezeichnung
        {
            get { return string.IsNullOrEmpty(Bereich.BezBereichFrei) ? RechnungslegungszweckDisplayText : Bereich.BezBereichFrei; }
        }

        /// <summary>The covered span, from the area's begin to its end or the newest fiscal year's end.</summary>
        public string VorhandeneWj
        {
            get
            {
                DateTime from = ToDate(Bereich.DatumVon);
                DateTime to = ToDate(Bereich.DatumBis);
                if (to > MaxWJ)
                {
                    to = MaxWJ;
                }

                return from.ToShortDateString() + " - " + to.ToShortDateString();
            }
        }

        private static DateTime ToDate(int jjjjmmtt)
        {
            DateTime date;
            return DateTime.TryParseExact(jjjjmmtt.ToString(CultureInfo.InvariantCulture), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                ? date
                : DateTime.MaxValue;
        }
    }
}
