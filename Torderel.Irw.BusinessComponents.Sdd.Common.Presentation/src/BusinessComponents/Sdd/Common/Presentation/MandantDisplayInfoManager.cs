/*
 * Builds two display strings for a client context, both returning String.Empty whenever a lookup
 * along the way yields nothing. GetAbschlussInfo goes from the context to the business context and
 * on to the area record for the context's area id. It takes a label from the "Abschlussart"
 * enumeration data element, or a fixed German name if that fails, then adds a date picked by the
 * closing kind and a marker for separate processing. GetAustriaInfo runs only for Austrian law and
 * turns the Zession value into the display text of data element 20024. All three services are
 * fetched lazily from the WorkItem and cached in fields.
 */
using System;
using System.Linq;
using System.Text;
using Torderel.Framework;
using Torderel.Framework.Dataelements;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// Implementierung des IMandantDisplayInfoManager-Dienstes
    /// </summary>
    [Service(typeof(IMandantDisplayInfoManager))]
    public sealed class MandantDisplayInfoManager : IMandantDisplayInfoManager
    {
        /// <summary>
        /// WorkItem
        /// </summary>
        private readonly WorkItem workItem = null;

        /// <summary>
        /// Dataelementmanager Dienst
        /// </summary>
        private IDataelementManager dataelementManagerFld = null;

        /// <summary>
        /// Infodaten Dienst
        /// </summary>
        private IInfodatenService infoDatenServiceFld = null;

        /// <summary>
        /// Für den Zugriff auf den BusinessContextManager
        /// </summary>
        private IMainBusinessContextManager mainBusinessContextManagerFld = null;

        /// <summary>
        /// Konstruktor der MandantDisplayInfoManager Klasse
        /// </summary>
        /// <param name="wi">WorkItem</param>
        [InjectionConstructor]
        public MandantDisplayInfoManager([ServiceDependency] WorkItem wi)
        {
            // Only the WorkItem is kept here, so no service has to exist when the object is built;
            // each one is first resolved when its property is read.
            this.workItem = wi;
        }

        #region Properties

        /// <summary>
        /// Infodaten Dienst
        /// </summary>
        private IInfodatenService InfodatenService
        {
            get
            {
                // The service is fetched once and then cached; a null result is not cached, so the
                // lookup runs again on the next access. The two properties below follow the same
                // pattern.
                if( this.infoDatenServiceFld == null )
                {
                    this.infoDatenServiceFld = this.workItem.Services.Get<IInfodatenService>();
                }

                return this.infoDatenServiceFld;
            }
        }

        /// <summary>
        /// Der MainBusinessContextManager
        /// </summary>
        private IMainBusinessContextManager MainBusinessContextManager
        {
            get
            {
                if( this.mainBusinessContextManagerFld == null )
                {
                    this.mainBusinessContextManagerFld = this.workItem.Services.Get<IMainBusinessContextManager>();
                }

                return this.mainBusinessContextManagerFld;
            }
        }

        /// <summary>
        /// Der DataelementManager
        /// </summary>
        private IDataelementManager DataelementManager
        {
            get
            {
                if( this.dataelementManagerFld == null )
                {
                    this.dataelementManagerFld = this.workItem.Services.Get<IDataelementManager>();
                }

                return this.dataelementManagerFld;
            }
        }

        #endregion // Properties


        #region IMandantDisplayInfoManager Member

        /// <summary>
        /// Returns text such as "Zwischenabschluss zum 31.03.2024 [getrennt]" (the date format
        /// follows the current culture). It returns String.Empty for a null context, a missing
        /// business context, no closing set up, or no area record.
        /// </summary>
        public string GetAbschlussInfo(Torderel.Irw.Kernel.Context context)
        {
            if( context != null )
            {
                IBusinessContext businessCtx = this.MainBusinessContextManager.GetBusinessContextFromContext(context);

                // Without a set-up closing there is nothing to describe, so the method falls
                // through to String.Empty.
                if( businessCtx != null && businessCtx.IsLeistungJahresabschlussAngelegt)
                {
                    // The area record supplies the closing kind, the fiscal year bounds and the
                    // closing month used below.
                    IVerwaltMdtBereich verwaltMdtBereich = businessCtx.GetVerwaltMdtBereich(context.BereichsId);

                    if( verwaltMdtBereich != null )
                    {
                        StringBuilder sb = new StringBuilder();

                        // Abschlussart
                        try
                        {
                            // The label is the enumeration display text whose key is the
                            // closing-kind char as a string, e.g. '3' becomes "3".
                            ISingleValueEnumerationDataelement abschlussartDataelement =
                                this.DataelementManager.GetAssignedDataelement(verwaltMdtBereich, "Abschlussart")
                                as ISingleValueEnumerationDataelement;

                            if( abschlussartDataelement != null )
                            {
                                // Any exception from the lookup or from reading DisplayString is
                                // swallowed. The builder then stays empty, so the case below
                                // appends its fixed name instead.
                                sb.Append(
                                    abschlussartDataelement.GetSingleValue(verwaltMdtBereich.Abschlussart.ToString()).
                                        DisplayString);
                            }
                        }
                        catch
                        {
                        }

                        // Datum
                        switch( verwaltMdtBereich.Abschlussart )
                        {
                            // Closing kinds are chars '1' to '4'. For any other code no date is
                            // added, and only a label found in the data element, if any, is
                            // returned.
                            case '1':
                                if( sb.Length == 0 )
                                {
                                    sb.Append("Jahresabschluss");
                                }

                                // These settings ask for the highest posted date across all areas,
                                // counting closing postings and entries that are not final.
                                InfodatenParams infoDatenParams = new InfodatenParams
                                                                      {
                                                                          MitAbschlussbuchungen = true,
                                                                          NurEndgueltig = false,
                                                                          AlleBereiche = true
                                                                      };

                                DateTime gesMaxBuchungsdatum =
                                    this.InfodatenService.GetHoechstesDatumGebuchtBis(context, infoDatenParams).Value;

                                sb.Append(" zum ");

                                // A year of 1900 or earlier counts as "nothing posted yet", so the
                                // date falls back to the fiscal year start held in the context.
                                if( gesMaxBuchungsdatum.Year > 1900 )
                                {
                                    sb.Append(gesMaxBuchungsdatum.ToShortDateString());
                                }
                                else
                                {
                                    sb.Append(DateTimeHelper.ConvertJJJJMMTTToDateTime(context.WjBegin).ToShortDateString
                                        ());
                                }
                                break;

                            case '2':
                                if( sb.Length == 0 )
                                {
                                    sb.Append("Eröffnungsbilanz");
                                }

                                sb.Append(" zum ");
                                // An opening balance is dated at the area's fiscal year start.
                                sb.Append(DateTimeHelper.ConvertJJJJMMTTToDateTime(verwaltMdtBereich.WjBeg.Value).
                                    ToShortDateString());
                                break;

                            case '3':
                                {
                                    if( sb.Length == 0 )
                                    {
                                        sb.Append("Zwischenabschluss");
                                    }

                                    // The closing month is placed inside the fiscal year span.
                                    // Take a fiscal year from 01.07.2023 to 30.06.2024: month 9 is
                                    // at least 7, so the year is 2023; month 3 is below 7 but at
                                    // most 6, so the year is 2024.
                                    DateTime zaVon =
                                        DateTimeHelper.ConvertJJJJMMTTToDateTime(verwaltMdtBereich.WjBeg.Value);
                                    DateTime zaBis =
                                        DateTimeHelper.ConvertJJJJMMTTToDateTime(verwaltMdtBereich.WjEnd.Value);
                                    int year = 0;

                                    if( verwaltMdtBereich.MonatAbschluss.HasValue )
                                    {
                                        if( verwaltMdtBereich.MonatAbschluss >= zaVon.Month )
                                        {
                                            year = zaVon.Year;
                                        }

                                        // This second test runs only when the first did not match.
                                        // A month fitting neither bound leaves year at 0.
                                        if( year == 0 )
                                        {
                                            if( verwaltMdtBereich.MonatAbschluss <= zaBis.Month )
                                            {
                                                year = zaBis.Year;
                                            }
                                        }
                                    }

                                    // With no closing month, or one outside the span, no date is
                                    // added and the text holds only the label.
                                    if( year != 0 )
                                    {
                                        sb.Append(" zum ");
                                        // The closing is dated at the month's last day, so leap
                                        // years are handled: month 2 in 2024 gives 29.
                                        // MonatAbschluss must lie in 1 to 12 here, because
                                        // DaysInMonth and the DateTime constructor throw
                                        // otherwise.
                                        int lastDay = DateTime.DaysInMonth(year,
                                                                           (int) verwaltMdtBereich.MonatAbschluss.Value);
                                        DateTime zaBisAbschluss = new DateTime(year,
                                                                               (int)
                                                                               verwaltMdtBereich.MonatAbschluss.Value,
                                                                               lastDay);
                                        sb.Append(zaBisAbschluss.ToShortDateString());
                                    }
                                    break;
                                }
                            case '4':
                                if( sb.Length == 0 )
                                {
                                    sb.Append("Anpassungsbilanz");
                                }

                                // An adjustment balance, like the opening balance, is dated at the
                                // area's fiscal year start.
                                sb.Append(" zum ");
                                sb.Append(DateTimeHelper.ConvertJJJJMMTTToDateTime(verwaltMdtBereich.WjBeg.Value).
                                    ToShortDateString());
                                break;
                        }

                        // The marker is added only to non-empty text; an empty builder falls
                        // through to String.Empty.
                        if( sb.Length > 0 )
                        {
                            // " [getrennt]" is added only when the business context has separate
                            // processing and is called as an annual closing.
                            if( businessCtx.HasGetrennteBearbeitungAndIsCalledAsJahresabschluss )
                            {
                                sb.Append(" [getrennt]");
                            }

                            return sb.ToString();
                        }
                    }
                }
            }

            return String.Empty;
        }

        /// <summary>
        /// Returns text only when the context is non-empty, its national law is exactly "AT" and
        /// the business context has a Zession value. Otherwise it returns String.Empty.
        /// </summary>
        public string GetAustriaInfo(Torderel.Irw.Kernel.Context context)
        {
            if( context != null &&
                (!context.IsEmpty()) && context.NationalesRecht == "AT")
            {
                IBusinessContext businessCtx = this.MainBusinessContextManager.GetBusinessContextFromContext(context);

                if( businessCtx != null && businessCtx.Zession.HasValue )
                {
                    // The enumeration for the Zession value comes from this named project
                    // inventory rather than from a data element attached to an area record.
                    IProjectInventory austriaProjektInventar = this.DataelementManager.GetProjectInventory("Torderel.Irw.ProjectInventory");

                    if( austriaProjektInventar != null )
                    {
                        ISingleValueEnumerationDataelement zessionDataelement =
                            austriaProjektInventar.GetDataelement(DeConst20024Zessionsart.DeId) as ISingleValueEnumerationDataelement;

                        if( zessionDataelement != null )
                        {
                            // ToString on the nullable Zession gives the text of the underlying
                            // value, which serves as the enumeration key.
                            return zessionDataelement.GetSingleValue(businessCtx.Zession.ToString()).DisplayString;
                        }
                    }
                }
            }

            return String.Empty;
        }
        #endregion
    }
}
