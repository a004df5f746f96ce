/*
 * Builds, for one booking-machine type, the table of check services to call. Each entry maps a
 * short key to the full name of a check-service interface, held as a string. The constructor runs
 * a fixed sequence of independent tests, and each test adds at most one key, so a type can collect
 * several entries but never the same key twice. A type that matches none of the tests leaves the
 * table empty and is rejected with a BuchenException.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    using System.Collections.Generic;

    /// <summary>
    /// Inherits Dictionary so callers can look up or enumerate the keys Nop, Fibu, Kost, Opos, Ahk,
    /// Luf and Wkb directly; the values are only type names, and nothing here resolves or creates
    /// the services.
    /// </summary>
    public class CheckServiceList : Dictionary<string, string>
    {
        /// <summary>
        /// Example: WechselkursBuchung collects Fibu, Opos, Luf and Wkb; Bezahlung collects only
        /// Opos; Nop collects only Nop. The tests do not depend on each other, so their order only
        /// decides the insertion order.
        /// </summary>
        public CheckServiceList(BuchungsmaschineTyp bumatyp)
        {
            if (bumatyp == BuchungsmaschineTyp.Nop)
            {
                Add("Nop", "Torderel.Irw.BusinessComponents.Buchen.Common.Interface.INopBuchungsmaschineService");
            }

            switch (bumatyp)
            {
                case BuchungsmaschineTyp.ZentraleKasse:
                case BuchungsmaschineTyp.Filial:
                case BuchungsmaschineTyp.Import:
                case BuchungsmaschineTyp.ZahlungsUebernahme:
                case BuchungsmaschineTyp.Soforterfassung:
                case BuchungsmaschineTyp.BelegWaehrung:
                case BuchungsmaschineTyp.BelegWaehrungNebenstellen:
                case BuchungsmaschineTyp.WechselkursBuchung:
                case BuchungsmaschineTyp.Falsch:
                    Add("Fibu", "Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IFibuCheckService");
                    break;
            }

            // The Kost case set is narrower than the Fibu set above: BelegWaehrungNebenstellen and
            // WechselkursBuchung get Fibu but not Kost.
            switch (bumatyp)
            {
                case BuchungsmaschineTyp.ZentraleKasse:
                case BuchungsmaschineTyp.Filial:
                case BuchungsmaschineTyp.Import:
                case BuchungsmaschineTyp.ZahlungsUebernahme:
                case BuchungsmaschineTyp.Soforterfassung:
                case BuchungsmaschineTyp.BelegWaehrung:
                    Add("Kost", "Torderel.Irw.BusinessComponents.Buchen.Kost.Interface.IKostCheckService");
                    break;
            }

            // Opos also covers Bezahlung and BezahlungNebenstellen, which get no other entry and
            // so rely on this block to pass the empty-table check at the end.
            switch (bumatyp)
            {
                case BuchungsmaschineTyp.ZentraleKasse:
                case BuchungsmaschineTyp.Filial:
                case BuchungsmaschineTyp.Import:
                case BuchungsmaschineTyp.ZahlungsUebernahme:
                case BuchungsmaschineTyp.Soforterfassung:
                case BuchungsmaschineTyp.BelegWaehrung:
                case BuchungsmaschineTyp.Bezahlung:
                case BuchungsmaschineTyp.WechselkursBuchung:
                case BuchungsmaschineTyp.BezahlungNebenstellen:
                    Add("Opos", "Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IOposCheckService");
                    break;
            }

            if (bumatyp == BuchungsmaschineTyp.AhkBuchhalten || bumatyp == BuchungsmaschineTyp.AhkExportImport)
            {
                Add("Ahk", "Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface.IAhkCheckService");
            }

            // The three Luf types are handled only by this block, so it is what keeps them from
            // being rejected.
            switch (bumatyp)
            {
                case BuchungsmaschineTyp.ZentraleKasse:
                case BuchungsmaschineTyp.Filial:
                case BuchungsmaschineTyp.Import:
                case BuchungsmaschineTyp.ZahlungsUebernahme:
                case BuchungsmaschineTyp.Soforterfassung:
                case BuchungsmaschineTyp.BelegWaehrung:
                case BuchungsmaschineTyp.BelegWaehrungNebenstellen:
                case BuchungsmaschineTyp.WechselkursBuchung:
                case BuchungsmaschineTyp.LufBuchhaltung:
                case BuchungsmaschineTyp.LufEigenbuchhaltung:
                case BuchungsmaschineTyp.LufAuftragsbuchhaltung:
                    Add("Luf", "Torderel.Irw.BusinessComponents.Luf.Buchen.Interface.ILufCheckService");
                    break;
            }

            if(bumatyp == BuchungsmaschineTyp.WechselkursBuchung)
            {
                Add("Wkb", "Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IWkbCheckService");
            }

            // Reached with an empty table for any type that no block above lists; throwing here
            // means a constructed instance always has at least one entry.
            if (Count == 0)
            {
                throw new BuchenException(">> Unbekannter Buchungsmaschinetyp <<");
            }
        }
    }
}
