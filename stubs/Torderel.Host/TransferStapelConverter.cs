// Part of the example start: a booking batch (TransferStapel, part 006) from its text form, so a batch can be handed in
// on a command line. "7|1000/8400/119.00|1200/8400/50.00/H" is batch 7 with two vouchers (ids 1 and 2), each with one
// booking record: account/contra account/amount, then optionally the debit-credit mark (S, the default, or H), the
// voucher date (yyyyMMdd) and a recurring booking "MON:interval:day" or "TAG:interval" whose series starts on that date.
// Each voucher has its standard extension (entry level 1). A last field "ZI:Name:Inhalt" (after the voucher date or the
// recurring booking) is an additional attribute of the voucher (ZusatzattributOhneTyp, entry level 1), a last field
// "OP:Opnummer" its open-item input (OposEingabe, entry level 1) with that open-item number. "7:1|..." gives the vouchers
// the check status 1 (checked, as after ICheckService.CheckBelege; the booking machines take only checked vouchers' open
// items), "7|..." leaves them unchecked (0).
using System;
using System.ComponentModel;
using System.Globalization;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Host
{
    public class TransferStapelConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            string[] parts = text.Split('|');
            string[] kopf = parts[0].Split(':');
            int stapelId = int.Parse(kopf[0], CultureInfo.InvariantCulture);
            byte pruefstatus = kopf.Length > 1 ? byte.Parse(kopf[1], CultureInfo.InvariantCulture) : (byte)0;
            TransferStapel stapel = new TransferStapel();
            stapel.stapel = new StapelSmart { Stapelidentifikator = stapelId };
            stapel.buchungsstapel = new BuchungsstapelSmart { Stapelidentifikator = stapelId, Stapelkategorie = (short)1 };
            for (int i = 1; i < parts.Length; i++)
            {
                string[] fields = parts[i].Split('/');
                TransferBeleg beleg = new TransferBeleg();
                DateTime belegdatum = fields.Length > 4 ? DateTime.ParseExact(fields[4], "yyyyMMdd", CultureInfo.InvariantCulture) : DateTimeHelper.BlankDate;
                beleg.beleg = new BelegSmart { Stapelidentifikator = stapelId, Belegidentifikator = i, Belegpruefstatus = pruefstatus, Belegdatum = belegdatum, Belegkategorie = 10 };
                if (fields.Length > 5 && !fields[5].StartsWith("ZI:", StringComparison.Ordinal) && !fields[5].StartsWith("OP:", StringComparison.Ordinal))
                {
                    string[] wiederkehrend = fields[5].Split(':');
                    beleg.wiederkBuchung = new WiederkehrendeBuchungSmart
                    {
                        Stapelidentifikator = stapelId,
                        Belegidentifikator = i,
                        AusfZeitintervallart = wiederkehrend[0],
                        AusfZeitabstand = short.Parse(wiederkehrend[1], CultureInfo.InvariantCulture),
                        AusfOrdnungszahlTagImMonat = wiederkehrend.Length > 2 ? short.Parse(wiederkehrend[2], CultureInfo.InvariantCulture) : (short?)null,
                        SerieBeginndatum = belegdatum,
                        AusfVorherigesDatum = DateTimeHelper.BlankDate,
                        SerieEndetyp = (short)RepeatType.Constant,
                        Belegnummerntyp = (short)RepeatType.Constant
                    };
                }
                beleg.LfdNrImStapel = i;
                // Its standard extension (entry level 1), as every voucher of the entry screen has one.
                beleg.AddStandardErweiterung(new StandardErweiterungSmart { Stapelidentifikator = stapelId, Belegidentifikator = i, Erfassungsebene = 1 });
                string zi = fields.Length > 5 ? fields[fields.Length - 1] : null;
                if (zi != null && zi.StartsWith("ZI:", StringComparison.Ordinal) && zi.IndexOf(':', 3) > 3)
                {
                    beleg.zusatzFelder.Add(new ZusatzattributOhneTypSmart
                    {
                        Stapelidentifikator = stapelId,
                        Belegidentifikator = i,
                        Erfassungsebene = 1,
                        Zusatzattributzaehler = 1,
                        Zusatzattributname = zi.Substring(3, zi.IndexOf(':', 3) - 3),
                        Zusatzattributinhalt = zi.Substring(zi.IndexOf(':', 3) + 1)
                    });
                }
                if (zi != null && zi.StartsWith("OP:", StringComparison.Ordinal))
                {
                    // As the open-item machine makes a voucher's input (OposEingabeBusinessObject.GetNewOposEingabeE1), with the number entered.
                    beleg.zusatzFelder.oposEingabe = new OposEingabeSmart
                    {
                        Stapelidentifikator = stapelId, Belegidentifikator = i, Erfassungsebene = 1, FaelligkeitEing = (short)0, DivAdressNr = "", DivAdressNrEing = (short)0,
                        Forderungsart = "", ForderungsartEing = (short)0, GpBankNrRW = (short)0, GpBankNrRWEing = (short)0, MdtBankNrRW = (short)0, MdtBankNrRWEing = (short)0,
                        OpNummer = zi.Substring(3), OpNummerEing = (short)1, Postensperre = (short)0, SachverhaltEing = (short)0, Skonto1Eing = (short)0, Skonto2Eing = (short)0,
                        SkontobasisBetragEing = (short)0, ZahlBedNr = (short)0, ZahlBedNrEing = (short)0, ZahlweiseEing = (short)0, Zinssperre = (short)0, ZugFaelligkeitEing = (short)0
                    };
                }
                TransferBelegsatz belegsatz = new TransferBelegsatz();
                belegsatz.belegsatz = new BelegsatzSmart
                {
                    Stapelidentifikator = stapelId,
                    Belegidentifikator = i,
                    Kontonummer = int.Parse(fields[0], CultureInfo.InvariantCulture),
                    Gegenkontonummer = int.Parse(fields[1], CultureInfo.InvariantCulture),
                    Umsatz = decimal.Parse(fields[2], CultureInfo.InvariantCulture),
                    UmsatzInBasiswaehrung = decimal.Parse(fields[2], CultureInfo.InvariantCulture),
                    Belegnummer = i.ToString(CultureInfo.InvariantCulture),
                    SollHabenKennz = fields.Length > 3 ? fields[3][0] : 'S'
                };
                TransferSplittsatz splittsatz = new TransferSplittsatz();
                splittsatz.belegsaetze.Add(belegsatz);
                beleg.splittsaetze.Add(splittsatz);
                stapel.belege.Add(beleg);
            }
            return stapel;
        }
    }
}
