/*
 * The business-partner lookup of the cash-discount check: the partner of one account number, read
 * the way the booking cache reads partners (a Bereich filter on that account, the standard data
 * group, an operative list). It returns the first partner found, or null when the account has
 * none: every personal account has its partner, SetBlockZahlungsbedingung reads it unchecked.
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

            return null;
        }
    }
}
