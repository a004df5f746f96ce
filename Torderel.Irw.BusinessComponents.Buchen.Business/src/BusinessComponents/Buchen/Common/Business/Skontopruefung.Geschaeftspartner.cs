/*
 * The business-partner lookup of the cash-discount check: the partner of one account number, read
 * the way the booking cache reads partners (a Bereich filter on that account, the standard data
 * group, an operative list). It always returns a partner, as HoleOposMpd does for the client data:
 * the first one found, or, when the master data hold none for the account, an empty one of the
 * kind the account number tells, so that SetBlockZahlungsbedingung goes on to the client's terms.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

    internal partial class Skontopruefung
    {
        private IGeschaeftspartner HoleGeschaeftspartner(int kontonr)
        {
            IGeschaeftspartnerFilter filter = kontoInfoService.CreateFilter<IGeschaeftspartnerFilter>();
            filter.AddBereich(kontonr, kontonr);

            IGeschaeftspartnerParams gpParams = geschPartnerVerwService.GetServiceParams();
            gpParams.DataGroup = GPDataGroup.Standard;
            gpParams.KontenParams.Filter.And(filter);
            gpParams.ListType = ListType.Operative;

            IExtendedGeschaeftspartnerFuerBuchenList gpListe =
                geschPartnerVerwService.GetData<IExtendedGeschaeftspartnerFuerBuchenList>(this.context, gpParams).Value;

            // The first partner of the account, if the master data hold one.
            if (gpListe != null && gpListe.Count > 0)
            {
                return gpListe[0] as IGeschaeftspartner;
            }

            return new GeschaeftspartnerSmart
            {
                GeschaeftspartnerTyp = GetGeschaeftspartnertyp(kontonr),
                ZahlbedNrDeb = (short)0, SkontoProzDeb = 0m, FaelligTageDeb = (short)0,
                Zahlart1Skonto = 0m, Zahlart1Tage = (short)0, Zahlart2Skonto = 0m, Zahlart2Tage = (short)0,
                Zahlart3TageBrutto = (short)0, Zahlart4Skonto = 0m, Zahlart4Tage = (short)0,
                Zahlart5Skonto = 0m, Zahlart5Tage = (short)0
            };
        }
    }
}
