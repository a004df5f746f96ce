/*
 * Formats the cells of learned booking proposals for display, choosing by the bound property's
 * name and by which learn interface the row object implements. CanConvertTo accepts only the
 * listed property names when a descriptor context is present. ConvertTo then blanks or replaces
 * values of split bank and cash rows, and shows a no-tax text for empty tax rates on invoice rows.
 * It also expands bank transaction codes to code plus description and reformats account numbers
 * with the context's account length. Anything not handled falls through to the base converter, and
 * account formatting needs the converter built with an IContext.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using System;
using System.ComponentModel;
using System.Globalization;

namespace Torderel.Irw.BusinessComponents.Buchen.Lerndatei.Interface
{
    public class LerndateiValueTypeConverter : TypeConverterBase
    {
        /// <summary>
        /// Set only by the context constructor. The account-number branch of ConvertTo reads
        /// LaengeSachKtoNr from it, so instances from the parameterless constructor must not be
        /// asked to convert those properties.
        /// </summary>
        private IContext irwContext;

        /// <summary>
        /// Optional overrides for the display texts. While a field is null its getter supplies the
        /// built-in German default, and assigning null restores that default.
        /// </summary>
        private string keineSteuerText;
        private string aufgeteiltText;

        public string KeineSteuerText
        {
            get { return keineSteuerText ?? "<Keine Steuer>"; }
            set { keineSteuerText = value; }
        }

        public string AufgeteiltText
        {
            get { return aufgeteiltText ?? "(aufgeteilt)"; }
            set { aufgeteiltText = value; }
        }

        /// <summary>
        /// Leaves irwContext null; of all the handled properties, only the account-number ones
        /// depend on it.
        /// </summary>
        public LerndateiValueTypeConverter()
        {
        }

        /// <summary>
        /// Hands the context to the base converter and also keeps it here, because the
        /// account-number formatting needs its account length.
        /// </summary>
        public LerndateiValueTypeConverter(IContext context)
            : base(context)
        {
            irwContext = context;
        }

        /// <summary>
        /// Decides purely by the descriptor's property name, ignoring destination type and value.
        /// The names are exactly those that ConvertTo handles specially, so any new special case
        /// must be added in both places.
        /// </summary>
        private static bool CanConvert(PropertyDescriptor propertyDescriptor)
        {
            return propertyDescriptor.Name == "Steuersatz"
                    || propertyDescriptor.Name == "Kost1"
                    || propertyDescriptor.Name == "Kost2"
                    || propertyDescriptor.Name == "Belegfeld1"
                    || propertyDescriptor.Name == "Buchungstext"
                    || propertyDescriptor.Name == "BU_Schluessel"
                    || propertyDescriptor.Name == "Gegenkonto"
                    || propertyDescriptor.Name == "GvCode"
                    || propertyDescriptor.Name == "Kost1"
                    || propertyDescriptor.Name == "Kost2"
                    || propertyDescriptor.Name == "BU_Schluessel"
                    || propertyDescriptor.Name == "Gegenkonto"
                    || propertyDescriptor.Name == "Buchungstext"
                    || propertyDescriptor.Name == "Sachkonto"
                    || propertyDescriptor.Name == "Gegenkonto"
                    || propertyDescriptor.Name == "Gegenkonto"
                    || propertyDescriptor.Name == "FibuKontoKasse"
                    || propertyDescriptor.Name == "Personenkonto"
                    || propertyDescriptor.Name == "FibuKontoBank";
        }

        /// <summary>
        /// With a context, the answer depends only on the property name and destinationType is not
        /// consulted. Without one, the base converter decides.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (context != null)
            {
                return CanConvert(context.PropertyDescriptor);
            }

            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Dispatches on the property name in a fixed else-if order, so each name is handled by the
        /// first branch that lists it. A branch that returns nothing lets control drop to the base
        /// conversion at the end, and a null context skips all special handling.
        /// </summary>
        public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
        {
            if (context != null)
            {
                // The descriptor must be non-null, since every branch below reads its Name.
                PropertyDescriptor propertyDescriptor = context.PropertyDescriptor;

                // Each cast yields null when the row object does not implement that interface. The
                // split checks treat null as not split, so rows of other kinds simply pass
                // through.
                IBubiLernBankWithPos bankWithPos = context.Instance as IBubiLernBankWithPos;
                IBubiLernKasseWithPos kasseWithPos = context.Instance as IBubiLernKasseWithPos;
                // The invoice interface is consulted only by the tax-rate rule below.
                IBubiLernRechnung rechnungWithPos = context.Instance as IBubiLernRechnung;

                if (propertyDescriptor.Name == "Steuersatz")
                {
                    // Only a missing tax rate is replaced. Null or DBNull becomes the no-tax text
                    // on invoice rows whose VerarbeitungSteuersatz is 1, and an empty string
                    // otherwise; an actual rate goes on to the base conversion.
                    if (value == null || value.GetType() == typeof(System.DBNull))
                    {
                        if (rechnungWithPos != null && rechnungWithPos.VerarbeitungSteuersatz == 1)
                        {
                            return this.KeineSteuerText;
                        }

                        return String.Empty;
                    }
                }
                else if (propertyDescriptor.Name == "Kost1"
                    || propertyDescriptor.Name == "Kost2"
                    || propertyDescriptor.Name == "BU_Schluessel" 
                    || propertyDescriptor.Name == "Gegenkonto"
                    || propertyDescriptor.Name == "Kost1"
                    || propertyDescriptor.Name == "Kost2"
                    || propertyDescriptor.Name == "BU_Schluessel"
                    || propertyDescriptor.Name == "Gegenkonto")
                {
                    // On a split bank or cash row these cost, tax-key and contra-account cells
                    // show nothing, since null is returned. On an unsplit row the value falls
                    // through to the base conversion.
                    if (isBankAufgeteilt(bankWithPos) || isKasseAufgeteilt(kasseWithPos))
                    {
                        return null;
                    }
                }
                else if (propertyDescriptor.Name == "Belegfeld1")
                {
                    // Only split bank rows show the split text in the voucher field; split cash
                    // rows keep their own voucher value via the base conversion.
                    if (isBankAufgeteilt(bankWithPos))
                    {
                        return this.AufgeteiltText;
                    }
                }
                else if (propertyDescriptor.Name == "Buchungstext")
                {
                    // The bank check runs first, so a row object split on the bank side gets an
                    // empty booking text even if it is also a split cash row. A split cash row
                    // alone shows the split text.
                    if (isBankAufgeteilt(bankWithPos))
                    {
                        return null;
                    }
                    if (isKasseAufgeteilt(kasseWithPos))
                    {
                        return this.AufgeteiltText;
                    }
                }
                else if (propertyDescriptor.Name == "GvCode")
                {
                    // Empty codes and codes that convert to 0, for example "000", show as empty
                    // text. Text that is not an integer in the Int16 range makes Convert.ToInt16
                    // throw.
                    if (value == null || String.IsNullOrEmpty(value as string) || Convert.ToInt16(value, CultureInfo.InvariantCulture) == 0)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        // The lookup matches the exact text, so leading zeros matter: "051" gets
                        // its description appended, while "51" is returned unchanged.
                        String valueString = value.ToString();
                        return GetGvText(valueString);
                    }
                }
                else if (propertyDescriptor.Name == "Sachkonto" ||
                         propertyDescriptor.Name == "Gegenkonto" ||
                         propertyDescriptor.Name == "Gegenkonto" ||
                         propertyDescriptor.Name == "FibuKontoKasse" ||
                         propertyDescriptor.Name == "Personenkonto" ||
                         propertyDescriptor.Name == "FibuKontoBank")
                {
                    // Sachkonto, FibuKontoKasse, Personenkonto and FibuKontoBank reach this branch
                    // and are shown as formatted account numbers when they parse.
                    int accountNumber;

                    // Values whose text does not parse as an int fall to the base conversion. This
                    // includes null and DBNull, which both convert to an empty string.
                    if (int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), out accountNumber))
                    {
                        // The parsed number and the context's account length go to
                        // KontonummerConverter.ConvertFromMax, and its result is shown as it comes
                        // back.
                        return KontonummerConverter.ConvertFromMax(accountNumber, irwContext.LaengeSachKtoNr);
                    }
                }
            }

            // Reached by every property without special handling and by every special case that
            // did not return, for example a set tax rate or an unsplit Kost1 cell.
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Returns the code followed by " - " and its description; for example "809" gives "809 -
        /// Provisionen". The result is typed object, but every path returns a string.
        /// </summary>
        private static object GetGvText(string sValue)
        {
            switch (sValue)
            {
                case "001": return sValue + " - Inhaberschecks (nicht Euroscheck)";
                case "002": return sValue + " - Orderscheck";
                case "003": return sValue + " - DM-Reisescheck";
                case "004": return sValue + " - Lastschrift (Abbuchungsverfahren)";
                case "005": return sValue + " - Lastschrift (Einzugsermächtigung)";
                case "006": return sValue + " - Sonstige Einzugspapiere";
                case "008": return sValue + " - Dauerauftrag Belastung";
                case "009": return sValue + " - Rücklastschrift";
                case "010": return sValue + " - Rückrechnung Lastschrift";
                case "011": return sValue + " - Euroscheck";
                case "012": return sValue + " - Zahlungsanweisung zur Verrechnung";
                case "014": return sValue + " - Lastschrift für Fremdw.-Euroscheck";
                case "015": return sValue + " - Euro-Überweisungsauftrag";
                case "017": return sValue + " - Überweisungsauftrag (Prüfz. ges.)";
                case "018": return sValue + " - Überweisungsauftrag (neutr.)";
                case "019": return sValue + " - Überweisungsauftrag (Spenden)";
                case "020": return sValue + " - Überweisungsauftrag";
                case "051": return sValue + " - Überweisungsgutschrift";
                case "052": return sValue + " - Dauerauftrag-Gutschrift";
                case "053": return sValue + " - Lohn-, Gehalts-, Rentengutschrift";
                case "054": return sValue + " - Vermögenswirksame Leistungen";
                case "056": return sValue + " - Überweisung öffentl. Kasse";
                case "058": return sValue + " - Bank-an-Bank-Zahlung (Gutschrift)";
                case "059": return sValue + " - Gutschrift für Rücklastschrift";
                case "065": return sValue + " - Überweisungsgutschrift (Euro-Überweisung)";
                case "066": return sValue + " - Gutschrift aus Scheckeinreichung E.v.";
                case "067": return sValue + " - Überweisungsgutschrift (Prüfz. ges.)";
                case "068": return sValue + " - Überweisungsgutschrift (EZÜ)";
                case "069": return sValue + " - Überweisungsgutschrift (Spenden)";
                case "070": return sValue + " - Scheckeinreichung";
                case "071": return sValue + " - Lastschrifteinrichtung";
                case "072": return sValue + " - Wechseleinrichtung";
                case "073": return sValue + " - Wechsel";
                case "074": return sValue + " - TC (Scheckbelastung)";
                case "075": return sValue + " - Scheck (BSE)";
                case "076": return sValue + " - Telefonauftrag";
                case "077": return sValue + " - BTX-Überweisung";
                case "078": return sValue + " - Überweisung (Versorgungsbezüge)";
                case "079": return sValue + " - Sammler";
                case "080": return sValue + " - Gehalt";
                case "081": return sValue + " - Vergütung";
                case "082": return sValue + " - Einzahlungen";
                case "083": return sValue + " - Auszahlungen";
                case "084": return sValue + " - BTX-Einzugsauftrag";
                case "085": return sValue + " - Überweisungauftrag (drahtl.)";
                case "086": return sValue + " - Überweisungsgutschrift (drahtl.)";
                case "087": return sValue + " - Überweisungsauftrag (Festvaluta)";
                case "088": return sValue + " - Überweisungsgutschrift (Festvaluta)";
                case "089": return sValue + " - Überweisungsauftrag (drahtl. Festval.)";
                case "090": return sValue + " - Überweisungsgutschrift (drahtl. Festval.)";
                case "091": return sValue + " - DATA-Einreichung Überweisungen";
                case "092": return sValue + " - DATA-Einreichung Lastschriften";
                case "093": return sValue + " - Diskont-Wechsel";
                case "094": return sValue + " - Rediskont-Wechsel";
                case "095": return sValue + " - Aval (Inland)";
                case "098": return sValue + " - GeldKarte (Umsatz Elektronische Geldbörse)";
                case "099": return sValue + " - GeldKarte (Händlerprovision für Zahlungsgarantie)";
                case "201": return sValue + " - Zahlungsauftrag Auslandsgeschäft";
                case "202": return sValue + " - Auslandsvergütung";
                case "203": return sValue + " - Inkasso";
                case "204": return sValue + " - Akkreditiv";
                case "205": return sValue + " - Aval";
                case "206": return sValue + " - Auslandsüberweisung";
                case "208": return sValue + " - Rembourse";
                case "209": return sValue + " - Zahlung per Scheck";
                case "210": return sValue + " - Zahlung über elektronische Medien";
                case "211": return sValue + " - Zahlungseingang (elektronische Medien)";
                case "212": return sValue + " - Dauerauftrag";
                case "213": return sValue + " - Lastschrift-Einzug (Ausland)";
                case "214": return sValue + " - Dokumenten-Inkasso (Import)";
                case "215": return sValue + " - Dokumenten-Inkasso (Export)";
                case "216": return sValue + " - Wechsel-Inkasso (Import)";
                case "217": return sValue + " - Wechsel-Inkasso (Export)";
                case "218": return sValue + " - Import-Akkreditiv";
                case "219": return sValue + " - Export-Akkreditiv";
                case "220": return sValue + " - Gutschrift E.v. Auslandsscheck";
                case "221": return sValue + " - Gutschrift Auslands-Scheck-Inkasso";
                case "222": return sValue + " - Belastung Auslands-Scheck";
                case "223": return sValue + " - Belastung Auslands-ec-Scheck";
                case "224": return sValue + " - Sorten-Ankauf";
                case "225": return sValue + " - Sorten-Verkauf";
                case "301": return sValue + " - Inkasso (Wertpapiergeschäft)";
                case "302": return sValue + " - Kupon/Dividenden";
                case "303": return sValue + " - Effekten";
                case "304": return sValue + " - Übertrag";
                case "305": return sValue + " - Namensschuldverschreibung";
                case "306": return sValue + " - Schuldschein";
                case "307": return sValue + " - Wertpapierzeichnung";
                case "308": return sValue + " - Handel von Bezugsrechten";
                case "309": return sValue + " - Handel von Bonusrechten";
                case "310": return sValue + " - Handel von Optionen";
                case "311": return sValue + " - Termingeschäfte";
                case "320": return sValue + " - Gebühren für Wertpapiergeschäfte";
                case "321": return sValue + " - Depotgebühren";
                case "330": return sValue + " - Erträge aus Wertpapieren";
                case "340": return sValue + " - Gutschrift für fällige Wertpapiere";
                case "399": return sValue + " - Storno";
                case "401": return sValue + " - Kassedevisen";
                case "402": return sValue + " - Termindevisen";
                case "403": return sValue + " - Reisedevisen";
                case "404": return sValue + " - Devisenscheck";
                case "405": return sValue + " - Finanzinnovationen";
                case "411": return sValue + " - Devisenkassa-Kauf";
                case "412": return sValue + " - Devisenkassa-Verkauf";
                case "413": return sValue + " - Devisentermin-Kauf";
                case "414": return sValue + " - Devisentermin-Verkauf";
                case "415": return sValue + " - FW-Tagegeld-Aktiv";
                case "416": return sValue + " - FW-Tagegeld-Passiv";
                case "417": return sValue + " - FW-Termingeld-Aktiv";
                case "418": return sValue + " - FW-Termingeld-Passiv";
                case "419": return sValue + " - Call-Geld-Aktiv";
                case "420": return sValue + " - Call-Geld-Passiv";
                case "421": return sValue + " - Optionen";
                case "422": return sValue + " - Swap";
                case "423": return sValue + " - Edelmetall-Ankauf";
                case "424": return sValue + " - Edelmetall-Verkauf";
                case "601": return sValue + " - Einzug von Raten/Annuitäten";
                case "603": return sValue + " - Tilgung";
                case "604": return sValue + " - Darlehenszinsen";
                case "801": return sValue + " - Scheckkarte";
                case "802": return sValue + " - Scheckheft";
                case "803": return sValue + " - Depotverwahrung";
                case "804": return sValue + " - Dauerauftragsgebühren";
                case "805": return sValue + " - Abschluss";
                case "806": return sValue + " - Porto/Zustellgebühren";
                case "807": return sValue + " - Preise/Spesen";
                case "808": return sValue + " - Gebühren";
                case "809": return sValue + " - Provisionen";
                case "810": return sValue + " - Mahngebühren";
                case "811": return sValue + " - Kreditkosten";
                case "812": return sValue + " - Stundungszinsen";
                case "813": return sValue + " - Disagio";
                case "814": return sValue + " - Zinsen";
                case "815": return sValue + " - kapitalisierte Zinsen";
                case "816": return sValue + " - Zinssatzänderung";
                case "817": return sValue + " - Zinsberichtigung";
                case "818": return sValue + " - Abbuchung";
                case "819": return sValue + " - Bezüge";
                case "820": return sValue + " - Übertrag";
                case "821": return sValue + " - Telefon";
                case "822": return sValue + " - Auszahlplan";
                case "823": return sValue + " - Festgeld";
                case "824": return sValue + " - Leihgeld";
                case "825": return sValue + " - Universaldarlehen";
                case "826": return sValue + " - dynamisches Sparen";
                case "827": return sValue + " - Überschußsparen";
                case "828": return sValue + " - Sparbrief";
                case "829": return sValue + " - Sparplan";
                case "830": return sValue + " - Bonus";
                case "831": return sValue + " - alte Rechnung";
                case "832": return sValue + " - Hypothek";
                case "833": return sValue + " - Cash Concentrating (Buchung Hauptkonten)";
                case "834": return sValue + " - Cash Concentrating (Avisinfo. Nebenkonten)";
                case "835": return sValue + " - Sonstiger Geschäftsvorgang";
                case "836": return sValue + " - Reklamationsbuchung";
                case "888": return sValue + " - Euro-Umstellung";
                case "899": return sValue + " - Storno";
                // No match falls back to the raw code, so a non-zero code is never shown as empty.
                default: return sValue;
            }
        }

        /// <summary>
        /// Any non-zero Aufgeteilt counts as split, and a row object that is not a cash proposal
        /// counts as unsplit.
        /// </summary>
        private static bool isKasseAufgeteilt(IBubiLernKasseWithPos kasseWithPos)
        {
            return kasseWithPos != null && kasseWithPos.Aufgeteilt != 0;
        }

        /// <summary>
        /// The same rule applies to bank proposals: non-zero Aufgeteilt means split, and a null
        /// reference means not split.
        /// </summary>
        private static bool isBankAufgeteilt(IBubiLernBankWithPos bankWithPos)
        {
            return bankWithPos != null && bankWithPos.Aufgeteilt != 0;
        }
    }
}
