/*
 * Builds, for one booking-machine type, the table of booking services to call, mapping a short key
 * to the full interface name of a Buchungsmaschine service, held as a string. It follows the same
 * scheme as the check-service table: independent tests each add at most one distinct key, and a
 * type matching none of them is rejected with a BuchenException. The case sets differ from the
 * check table, so a type can be checked by more services than will book for it, and one key
 * appears only here.
 */
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    public class BuchungsmaschineServiceList : Dictionary<string, string>
    {
        /// <summary>
        /// Example: Filial collects Fibu, Opos and Luf but not Kost; WechselkursBuchung collects
        /// only Wkb, while the check table gives it four entries; Soforterfassung collects Fibu,
        /// Kost, Opos, Luf and Est.
        /// </summary>
        public BuchungsmaschineServiceList(BuchungsmaschineTyp bumatyp)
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
                case BuchungsmaschineTyp.Falsch:
                    Add(
                        "Fibu", "Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IFibuBuchungsmaschineService");
                    break;
            }

            // Unlike the check table, Kost leaves out Filial here; like the check table, it leaves
            // out BelegWaehrungNebenstellen.
            switch (bumatyp)
            {
                case BuchungsmaschineTyp.ZentraleKasse:
                case BuchungsmaschineTyp.Import:
                case BuchungsmaschineTyp.ZahlungsUebernahme:
                case BuchungsmaschineTyp.Soforterfassung:
                case BuchungsmaschineTyp.BelegWaehrung:
                    Add("Kost", "Torderel.Irw.BusinessComponents.Buchen.Kost.Interface.IKostBuchungsmaschineService");
                    break;
            }

            // Unlike the check table, Opos leaves out WechselkursBuchung here; Bezahlung and
            // BezahlungNebenstellen get only this entry.
            switch (bumatyp)
            {
                case BuchungsmaschineTyp.ZentraleKasse:
                case BuchungsmaschineTyp.Filial:
                case BuchungsmaschineTyp.Import:
                case BuchungsmaschineTyp.ZahlungsUebernahme:
                case BuchungsmaschineTyp.Soforterfassung:
                case BuchungsmaschineTyp.BelegWaehrung:
                case BuchungsmaschineTyp.Bezahlung:
                case BuchungsmaschineTyp.BezahlungNebenstellen:
                    Add("Opos", "Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IOposBuchungsmaschineService");
                    break;
            }

            if (bumatyp == BuchungsmaschineTyp.AhkBuchhalten || bumatyp == BuchungsmaschineTyp.AhkExportImport)
            {
                Add(
                    "Ahk",
                    "Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface.IAhkBuchungsmaschineService");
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
                case BuchungsmaschineTyp.LufBuchhaltung:
                case BuchungsmaschineTyp.LufEigenbuchhaltung:
                case BuchungsmaschineTyp.LufAuftragsbuchhaltung:
                    Add("Luf", "Torderel.Irw.BusinessComponents.Luf.Buchen.Interface.ILufBuchungsmaschineService");
                    break;
            }

            // WechselkursBuchung appears in none of the switch blocks above, so Wkb is its only
            // entry and is what keeps it from being rejected.
            if (bumatyp == BuchungsmaschineTyp.WechselkursBuchung)
            {
                Add("Wkb", "Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IWkbBuchungsmaschineService");
            }

            // Est exists only in this table; the check table has no entry for it, even for
            // Soforterfassung.
            if (bumatyp == BuchungsmaschineTyp.Soforterfassung)
            {
                Add("Est", "Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface.IEstBuchungsmaschineService");
            }

            // Any type that no block lists ends here, so a constructed instance is never empty.
            if (Count == 0)
            {
                throw new BuchenException(">> Unbekannter Buchungsmaschinetyp <<");
            }
        }
    }
}
