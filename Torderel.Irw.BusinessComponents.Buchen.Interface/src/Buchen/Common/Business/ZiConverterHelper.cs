/*
 * Translates three-digit bank transaction codes into their German descriptions and back. It
 * formats dates and amounts as day.month.year and comma-decimal text, and parses such text back
 * with separator and length checks that raise BuchenException. Additional-information content is
 * tokenised by SplittValues, on which SplittToPairs builds key/value pairs and SplittToLength
 * builds chunks of at most 210 characters. SplittDKost and SplittDKostBlock pull two fields out of
 * an '@'- and ';'-separated block. Every member is static and keeps no state between calls apart
 * from the shared digit pattern used by IsNumeric, so calls need no particular order.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Irw.Kernel;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Hilfsmodul für den ZiConverter
    /// </summary>
    public static class ZiConverterHelper
    {
        #region Member

        /// <summary>
        /// Unanchored pattern: it matches any run of one or more digits anywhere in the text, so a
        /// match says that a digit occurs, not that the whole text is a number.
        /// </summary>
        static Regex regNumeric = new Regex(@"[\d]+");

        #endregion

        #region Übersetzung

        /// <summary>
        /// Wandelt den Buchungsvorgang von einem IRW-GV-Schlüssel in einem XML-GV-Schlüssel um.
        /// </summary>
        /// <param name="gvCode">IRW-GV.Schlüssel</param>
        /// <returns>XML-GV-Schlüssel</returns>
        public static string ConvertGvCode2Gv(string gvCode)
        {
            // The match is exact and case-sensitive on the whole string, so only the zero-padded
            // three-character form finds an entry; "1" or "001 " does not.
            switch (gvCode)
            {
                case "001": return "Inhaberschecks (nicht Euroscheck)";
                case "002": return "Orderscheck";
                case "003": return "DM-Reisescheck";
                case "004": return "Lastschrift (Abbuchungsverfahren)";
                case "005": return "Lastschrift (Einzugsermächtigung)";
                case "006": return "Sonstige Einzugspapiere";
                case "008": return "Dauerauftrag Belastung";
                case "009": return "Rücklastschrift";
                case "010": return "Rückrechnung Lastschrift";
                case "011": return "Euroscheck";
                case "012": return "Zahlungsanweisung zur Verrechnung";
                case "014": return "Lastschrift für Fremdw.-Euroscheck";
                case "015": return "Euro-Überweisungsauftrag";
                case "017": return "Überweisungsauftrag (Prüfz. ges.)";
                case "018": return "Überweisungsauftrag (neutr.)";
                case "019": return "Überweisungsauftrag (Spenden)";
                case "020": return "Überweisungsauftrag";
                case "051": return "Überweisungsgutschrift";
                case "052": return "Dauerauftrag-Gutschrift";
                case "053": return "Lohn-, Gehalts-, Rentengutschrift";
                case "054": return "Vermögenswirksame Leistungen";
                case "056": return "Überweisung öffentl. Kasse";
                case "058": return "Bank-an-Bank-Zahlung (Gutschrift)";
                case "059": return "Gutschrift für Rücklastschrift";
                case "065": return "Überweisungsgutschrift (Euro-Überweisung)";
                case "066": return "Gutschrift aus Scheckeinreichung E.v.";
                case "067": return "Überweisungsgutschrift (Prüfz. ges.)";
                case "068": return "Überweisungsgutschrift (EZÜ)";
                case "069": return "Überweisungsgutschrift (Spenden)";
                case "070": return "Scheckeinreichung";
                case "071": return "Lastschrifteinrichtung";
                case "072": return "Wechseleinrichtung";
                case "073": return "Wechsel";
                case "074": return "TC (Scheckbelastung)";
                case "075": return "Scheck (BSE)";
                case "076": return "Telefonauftrag";
                case "077": return "BTX-Überweisung";
                case "078": return "Überweisung (Versorgungsbezüge)";
                case "079": return "Sammler";
                case "080": return "Gehalt";
                case "081": return "Vergütung";
                case "082": return "Einzahlungen";
                case "083": return "Auszahlungen";
                case "084": return "BTX-Einzugsauftrag";
                case "085": return "Überweisungauftrag (drahtl.)";
                case "086": return "Überweisungsgutschrift (drahtl.)";
                case "087": return "Überweisungsauftrag (Festvaluta)";
                case "088": return "Überweisungsgutschrift (Festvaluta)";
                case "089": return "Überweisungsauftrag (drahtl. Festval.)";
                case "090": return "Überweisungsgutschrift (drahtl. Festval.)";
                case "091": return "DATA-Einreichung Überweisungen";
                case "092": return "DATA-Einreichung Lastschriften";
                case "093": return "Diskont-Wechsel";
                case "094": return "Rediskont-Wechsel";
                case "095": return "Aval (Inland)";
                case "098": return "GeldKarte (Umsatz Elektronische Geldbörse)";
                case "099": return "GeldKarte (Händlerprovision für Zahlungsgarantie)";
                case "201": return "Zahlungsauftrag Auslandsgeschäft";
                case "202": return "Auslandsvergütung";
                case "203": return "Inkasso";
                case "204": return "Akkreditiv";
                case "205": return "Aval";
                case "206": return "Auslandsüberweisung";
                case "208": return "Rembourse";
                case "209": return "Zahlung per Scheck";
                case "210": return "Zahlung über elektronische Medien";
                case "211": return "Zahlungseingang (elektronische Medien)";
                case "212": return "Dauerauftrag";
                case "213": return "Lastschrift-Einzug (Ausland)";
                case "214": return "Dokumenten-Inkasso (Import)";
                case "215": return "Dokumenten-Inkasso (Export)";
                case "216": return "Wechsel-Inkasso (Import)";
                case "217": return "Wechsel-Inkasso (Export)";
                case "218": return "Import-Akkreditiv";
                case "219": return "Export-Akkreditiv";
                case "220": return "Gutschrift E.v. Auslandsscheck";
                case "221": return "Gutschrift Auslands-Scheck-Inkasso";
                case "222": return "Belastung Auslands-Scheck";
                case "223": return "Belastung Auslands-ec-Scheck";
                case "224": return "Sorten-Ankauf";
                case "225": return "Sorten-Verkauf";
                case "301": return "Inkasso (Wertpapiergeschäft)";
                case "302": return "Kupon/Dividenden";
                case "303": return "Effekten";
                case "304": return "Übertrag";
                case "305": return "Namensschuldverschreibung";
                case "306": return "Schuldschein";
                case "307": return "Wertpapierzeichnung";
                case "308": return "Handel von Bezugsrechten";
                case "309": return "Handel von Bonusrechten";
                case "310": return "Handel von Optionen";
                case "311": return "Termingeschäfte";
                case "320": return "Gebühren für Wertpapiergeschäfte";
                case "321": return "Depotgebühren";
                case "330": return "Erträge aus Wertpapieren";
                case "340": return "Gutschrift für fällige Wertpapiere";
                case "399": return "Storno";
                case "401": return "Kassedevisen";
                case "402": return "Termindevisen";
                case "403": return "Reisedevisen";
                case "404": return "Devisenscheck";
                case "405": return "Finanzinnovationen";
                case "411": return "Devisenkassa-Kauf";
                case "412": return "Devisenkassa-Verkauf";
                case "413": return "Devisentermin-Kauf";
                case "414": return "Devisentermin-Verkauf";
                case "415": return "FW-Tagegeld-Aktiv";
                case "416": return "FW-Tagegeld-Passiv";
                case "417": return "FW-Termingeld-Aktiv";
                case "418": return "FW-Termingeld-Passiv";
                case "419": return "Call-Geld-Aktiv";
                case "420": return "Call-Geld-Passiv";
                case "421": return "Optionen";
                case "422": return "Swap";
                case "423": return "Edelmetall-Ankauf";
                case "424": return "Edelmetall-Verkauf";
                case "601": return "Einzug von Raten/Annuitäten";
                case "603": return "Tilgung";
                case "604": return "Darlehenszinsen";
                case "801": return "Scheckkarte";
                case "802": return "Scheckheft";
                case "803": return "Depotverwahrung";
                case "804": return "Dauerauftragsgebühren";
                case "805": return "Abschluss";
                case "806": return "Porto/Zustellgebühren";
                case "807": return "Preise/Spesen";
                case "808": return "Gebühren";
                case "809": return "Provisionen";
                case "810": return "Mahngebühren";
                case "811": return "Kreditkosten";
                case "812": return "Stundungszinsen";
                case "813": return "Disagio";
                case "814": return "Zinsen";
                case "815": return "kapitalisierte Zinsen";
                case "816": return "Zinssatzänderung";
                case "817": return "Zinsberichtigung";
                case "818": return "Abbuchung";
                case "819": return "Bezüge";
                // This text is also returned for 304, so 304 and 820 cannot be told apart once
                // translated.
                case "820": return "Übertrag";
                case "821": return "Telefon";
                case "822": return "Auszahlplan";
                case "823": return "Festgeld";
                case "824": return "Leihgeld";
                case "825": return "Universaldarlehen";
                case "826": return "dynamisches Sparen";
                case "827": return "Überschußsparen";
                case "828": return "Sparbrief";
                case "829": return "Sparplan";
                case "830": return "Bonus";
                case "831": return "alte Rechnung";
                case "832": return "Hypothek";
                case "833": return "Cash Concentrating (Buchung Hauptkonten)";
                case "834": return "Cash Concentrating (Avisinfo. Nebenkonten)";
                case "835": return "Sonstiger Geschäftsvorgang";
                case "836": return "Reklamationsbuchung";
                case "888": return "Euro-Umstellung";
                // Likewise "Storno" is shared with 399, so the text alone does not say whether 399
                // or 899 was meant.
                case "899": return "Storno";
            }
            // Codes with no entry fall through to an empty string rather than an exception, so
            // callers must test for empty. This covers gaps such as 007 or 013, unknown groups and
            // null.
            return string.Empty;
        }

        /// <summary>
        /// Wandelt den Buchungsvorgang von einem XML-GV-Schlüssel in einem IRW-GV-Schlüssel um.
        /// </summary>
        /// <param name="gvText">XML-GV-Schlüssel</param>
        /// <returns>IRW-GV.Schlüssel</returns>
        public static string ConvertGv2GvCode(string gvText)
        {
            // Reverse lookup of the table above; the text must match exactly, including case,
            // umlauts, spacing and punctuation, so it should be passed exactly as ConvertGvCode2Gv
            // produced it.
            switch (gvText)
            {
                case "Inhaberschecks (nicht Euroscheck)": return "001";
                case "Orderscheck": return "002";
                case "DM-Reisescheck": return "003";
                case "Lastschrift (Abbuchungsverfahren)": return "004";
                case "Lastschrift (Einzugsermächtigung)": return "005";
                case "Sonstige Einzugspapiere": return "006";
                case "Dauerauftrag Belastung": return "008";
                case "Rücklastschrift": return "009";
                case "Rückrechnung Lastschrift": return "010";
                case "Euroscheck": return "011";
                case "Zahlungsanweisung zur Verrechnung": return "012";
                case "Lastschrift für Fremdw.-Euroscheck": return "014";
                case "Euro-Überweisungsauftrag": return "015";
                case "Überweisungsauftrag (Prüfz. ges.)": return "017";
                case "Überweisungsauftrag (neutr.)": return "018";
                case "Überweisungsauftrag (Spenden)": return "019";
                case "Überweisungsauftrag": return "020";
                case "Überweisungsgutschrift": return "051";
                case "Dauerauftrag-Gutschrift": return "052";
                case "Lohn-, Gehalts-, Rentengutschrift": return "053";
                case "Vermögenswirksame Leistungen": return "054";
                case "Überweisung öffentl. Kasse": return "056";
                case "Bank-an-Bank-Zahlung (Gutschrift)": return "058";
                case "Gutschrift für Rücklastschrift": return "059";
                case "Überweisungsgutschrift (Euro-Überweisung)": return "065";
                case "Gutschrift aus Scheckeinreichung E.v.": return "066";
                case "Überweisungsgutschrift (Prüfz. ges.)": return "067";
                case "Überweisungsgutschrift (EZÜ)": return "068";
                case "Überweisungsgutschrift (Spenden)": return "069";
                case "Scheckeinreichung": return "070";
                case "Lastschrifteinrichtung": return "071";
                case "Wechseleinrichtung": return "072";
                case "Wechsel": return "073";
                case "TC (Scheckbelastung)": return "074";
                case "Scheck (BSE)": return "075";
                case "Telefonauftrag": return "076";
                case "BTX-Überweisung": return "077";
                case "Überweisung (Versorgungsbezüge)": return "078";
                case "Sammler": return "079";
                case "Gehalt": return "080";
                case "Vergütung": return "081";
                case "Einzahlungen": return "082";
                case "Auszahlungen": return "083";
                case "BTX-Einzugsauftrag": return "084";
                case "Überweisungauftrag (drahtl.)": return "085";
                case "Überweisungsgutschrift (drahtl.)": return "086";
                case "Überweisungsauftrag (Festvaluta)": return "087";
                case "Überweisungsgutschrift (Festvaluta)": return "088";
                case "Überweisungsauftrag (drahtl. Festval.)": return "089";
                case "Überweisungsgutschrift (drahtl. Festval.)": return "090";
                case "DATA-Einreichung Überweisungen": return "091";
                case "DATA-Einreichung Lastschriften": return "092";
                case "Diskont-Wechsel": return "093";
                case "Rediskont-Wechsel": return "094";
                case "Aval (Inland)": return "095";
                case "GeldKarte (Umsatz Elektronische Geldbörse)": return "098";
                case "GeldKarte (Händlerprovision für Zahlungsgarantie)": return "099";
                case "Zahlungsauftrag Auslandsgeschäft": return "201";
                case "Auslandsvergütung": return "202";
                case "Inkasso": return "203";
                case "Akkreditiv": return "204";
                case "Aval": return "205";
                case "Auslandsüberweisung": return "206";
                case "Rembourse": return "208";
                case "Zahlung per Scheck": return "209";
                case "Zahlung über elektronische Medien": return "210";
                case "Zahlungseingang (elektronische Medien)": return "211";
                case "Dauerauftrag": return "212";
                case "Lastschrift-Einzug (Ausland)": return "213";
                case "Dokumenten-Inkasso (Import)": return "214";
                case "Dokumenten-Inkasso (Export)": return "215";
                case "Wechsel-Inkasso (Import)": return "216";
                case "Wechsel-Inkasso (Export)": return "217";
                case "Import-Akkreditiv": return "218";
                case "Export-Akkreditiv": return "219";
                case "Gutschrift E.v. Auslandsscheck": return "220";
                case "Gutschrift Auslands-Scheck-Inkasso": return "221";
                case "Belastung Auslands-Scheck": return "222";
                case "Belastung Auslands-ec-Scheck": return "223";
                case "Sorten-Ankauf": return "224";
                case "Sorten-Verkauf": return "225";
                case "Inkasso (Wertpapiergeschäft)": return "301";
                case "Kupon/Dividenden": return "302";
                case "Effekten": return "303";
                // Both 304 and 820 have this text, and a string switch can hold each label only
                // once, so it always resolves to 304 and a translated 820 comes back as 304.
                case "Übertrag": return "304";
                case "Namensschuldverschreibung": return "305";
                case "Schuldschein": return "306";
                case "Wertpapierzeichnung": return "307";
                case "Handel von Bezugsrechten": return "308";
                case "Handel von Bonusrechten": return "309";
                case "Handel von Optionen": return "310";
                case "Termingeschäfte": return "311";
                case "Gebühren für Wertpapiergeschäfte": return "320";
                case "Depotgebühren": return "321";
                case "Erträge aus Wertpapieren": return "330";
                case "Gutschrift für fällige Wertpapiere": return "340";
                // For the same reason "Storno" always yields 399, so a translated 899 comes back
                // as 399.
                case "Storno": return "399";
                case "Kassedevisen": return "401";
                case "Termindevisen": return "402";
                case "Reisedevisen": return "403";
                case "Devisenscheck": return "404";
                case "Finanzinnovationen": return "405";
                case "Devisenkassa-Kauf": return "411";
                case "Devisenkassa-Verkauf": return "412";
                case "Devisentermin-Kauf": return "413";
                case "Devisentermin-Verkauf": return "414";
                case "FW-Tagegeld-Aktiv": return "415";
                case "FW-Tagegeld-Passiv": return "416";
                case "FW-Termingeld-Aktiv": return "417";
                case "FW-Termingeld-Passiv": return "418";
                case "Call-Geld-Aktiv": return "419";
                case "Call-Geld-Passiv": return "420";
                case "Optionen": return "421";
                case "Swap": return "422";
                case "Edelmetall-Ankauf": return "423";
                case "Edelmetall-Verkauf": return "424";
                case "Einzug von Raten/Annuitäten": return "601";
                case "Tilgung": return "603";
                case "Darlehenszinsen": return "604";
                case "Scheckkarte": return "801";
                case "Scheckheft": return "802";
                case "Depotverwahrung": return "803";
                case "Dauerauftragsgebühren": return "804";
                case "Abschluss": return "805";
                case "Porto/Zustellgebühren": return "806";
                case "Preise/Spesen": return "807";
                case "Gebühren": return "808";
                case "Provisionen": return "809";
                case "Mahngebühren": return "810";
                case "Kreditkosten": return "811";
                case "Stundungszinsen": return "812";
                case "Disagio": return "813";
                case "Zinsen": return "814";
                case "kapitalisierte Zinsen": return "815";
                case "Zinssatzänderung": return "816";
                case "Zinsberichtigung": return "817";
                case "Abbuchung": return "818";
                case "Bezüge": return "819";
                case "Telefon": return "821";
                case "Auszahlplan": return "822";
                case "Festgeld": return "823";
                case "Leihgeld": return "824";
                case "Universaldarlehen": return "825";
                case "dynamisches Sparen": return "826";
                case "Überschußsparen": return "827";
                case "Sparbrief": return "828";
                case "Sparplan": return "829";
                case "Bonus": return "830";
                case "alte Rechnung": return "831";
                case "Hypothek": return "832";
                case "Cash Concentrating (Buchung Hauptkonten)": return "833";
                case "Cash Concentrating (Avisinfo. Nebenkonten)": return "834";
                case "Sonstiger Geschäftsvorgang": return "835";
                case "Reklamationsbuchung": return "836";
                case "Euro-Umstellung": return "888";
            }
            // Unmatched text, null included, yields an empty string.
            return string.Empty;
        }

        #endregion

        #region Convert Values

        /// <summary>
        /// Wandelt ein IRW-Datum in einen String um.
        /// </summary>
        /// <param name="dt">IRW-Datum</param>
        /// <returns>String</returns>
        public static string DateTimeToString(System.DateTime dt)
        {
            // Fixed day.month.four-digit-year pattern under the invariant culture, so the output
            // does not depend on the thread culture; the time of day is dropped.
            return dt.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Wandelt ein datum im Format [JJJJmmtt -> TT.MM.JJJJ]
        /// </summary>
        public static string JJJJmmttToString(Int32 datum)
        {
            // The integer is split arithmetically without any validation: datum % 100 is the day,
            // (datum / 100) % 100 the month and datum / 10000 the year, each zero-padded. For
            // 120304 this gives day 4, month 3 and year 12, formatted as "04.03.0012".
            return string.Format(CultureInfo.InvariantCulture,
                "{0:00}.{1:00}.{2:0000}", datum % 100, (datum / 100) % 100, datum / 10000);
        }

        /// <summary>
        /// Wandelt eine Dezimalzahl IRW-Format in einen String um.
        /// </summary>
        /// <param name="val">Währung im IRW-Format</param>
        /// <returns>String</returns>
        public static string DecimalToString(decimal val)
        {
            // Formats with exactly two decimals and no thousands separators under the invariant
            // culture, then swaps the point for a comma: 1234.5 becomes "1234,50" and -3 becomes
            // "-3,00", keeping the leading minus sign.
            return val.ToString("#0.00", CultureInfo.InvariantCulture).Replace('.', ',');
        }

        /// <summary>
        /// Wandelt einen ZiTag-Namen in Standard-ZiTag-Naming
        /// </summary>
        /// <param name="ziName">ZiTag-Name</param>
        /// <returns>Sttandard ZiTag-Name</returns>
        public static string GetZiName(string ziName)
        {
            string result;
            // Maps the spelling variants and numbered continuations of a tag name onto one group
            // name; the comparison is exact and case-sensitive.
            switch (ziName)
            {
                // Two spellings that differ only in the case of the letter after the prefix are
                // accepted, and both map to the capitalised form.
                case "D_abweichende_UStArt":
                case "D_Abweichende_UStArt":
                    result = "D_Abweichende_UStArt"; break;
                case "D_Beleglink":
                    result = "D_Beleglink"; break;
                case "D_Funktion":
                    result = "D_Funktion"; break;
                case "D_Kasse":
                    result = "D_Kasse"; break;
                // All five of these names, data and text forms alike, return the same group name.
                case "D_KontoauszugDaten":
                case "D_KontoauszugDaten2":
                case "D_KontoauszugDaten3":
                case "D_KontoauszugText":
                case "D_KontoauszugText2":
                    result = "D_KontoauszugDaten"; break;
                case "D_KOST1":
                case "D_KOST2":
                    result = "D_KOST1"; break;
                case "D_L+L-Art":
                    result = "D_L+L-Art"; break;
                case "D_Opos":
                    result = "D_Opos"; break;
                case "D_Rechnung":
                case "D_Rechnung2":
                case "D_RechPositionen":
                case "D_RechPositionen2":
                case "D_RechPositionen3":
                case "D_RechPositionen4":
                case "D_RechPositionen5":
                case "D_RechPositionen6":
                case "D_RechPositionen7":
                    result = "D_Rechnung"; break;
                case "D_ZahlungssatzDaten":
                case "D_ZahlungssatzText":
                case "D_ZahlungssatzText2":
                    result = "D_ZahlungssatzDaten"; break;
                default:
                    // Any other name, null included, returns an empty string.
                    result = string.Empty; break;
            }

            return result;
        }

        /// <summary>
        /// Wandelt einen String in eine DKost-Auswahl um.
        /// Dabei wird ein String mit der auswahl der Dkosten gefüllt
        /// und der Index der Auswahl zurückgegeben
        /// </summary>
        /// <param name="val">Array mit den Inhalt des ZiTag</param>
        /// <param name="bKonto">Konto - Wahr, Gegenkonto - Falsch</param>
        /// <returns>ZiTag-Inhalt konvertiert</returns>
        public static string[] SplittDKost(string val, bool bKonto)
        {
            // The first '@' divides the value: with bKonto true the part before it is used,
            // otherwise the part after it. val must not be null, since IndexOf is called on it.
            int iPos = val.IndexOf('@');
            if (iPos > -1)
            {
                // When '@' is the last character there is nothing after it, so the contra side
                // becomes empty and SplittDKostBlock returns null for it.
                string sDKost = bKonto ? val.Substring(0, iPos) : val.Length > iPos + 1 ? val.Substring(iPos + 1) : string.Empty;
                if (!string.IsNullOrEmpty(sDKost))
                {
                    sDKost = sDKost.Trim();
                }

                // After trimming, blank text is empty, which SplittDKostBlock answers with null;
                // otherwise the two fields of the chosen side's block are returned.
                return SplittDKostBlock(sDKost);
            }

            // A value without any '@' carries no block for either side and yields null.
            return (null);
        }

        /// <summary>
        /// Splittet Einen Blockt in Die Bestanteile
        /// </summary>
        /// <param name="value">Blockt [1;1]</param>
        /// <returns>Splittet in die einzelnen Teile</returns>
        public static string[] SplittDKostBlock(string value)
        {
            // Null or empty blocks are not an error and yield null.
            if (string.IsNullOrEmpty(value))
            {
                return (null);
            }

            // Adding one turns "no ';'" (IndexOf -1) into 0, so iPos is 0 only when no separator
            // exists; otherwise it points just past the first ';'. The text before the first ';'
            // is skipped.
            int iPos = value.IndexOf(';') + 1;
            int iPos2 = value.IndexOf(';', iPos);
            // Without at least two ';' the block has no first field, and a bare System.Exception
            // is thrown.
            if (iPos <= 0 || iPos2 <= 0 || iPos2 < iPos)
            {
                throw new System.Exception();
            }

            // The first field lies between the first and second ';', the second between the second
            // and third ';'. For "X;10;20;" this gives "10" and "20".
            string part1 = value.Substring(iPos, iPos2 - iPos);
            iPos2++;
            // A third ';' is needed: when it is missing, IndexOf returns -1, the length turns
            // negative and Substring throws ArgumentOutOfRangeException.
            string part2 = value.Substring(iPos2, value.IndexOf(';', iPos2) - iPos2);

            return new string[] { part1, part2 };
        }

        /// <summary>
        /// Erstellt aus einem String das Werte die mit " " abgegrenst sind haben
        /// und entfernt dabei diese Markerungen "
        /// </summary>
        /// <param name="value">Zu trennene Zeichenkette</param>
        /// <returns>String-Array mit den Werten</returns>
        public static string[] SplittValues(string value)
        {
            // Tokens are collected in order and copied into a string array at the end; an empty
            // input gives an empty array, not null.
            ArrayList values = new ArrayList();
            // value must not be null, since Clone is called on it; the loop only reassigns val, so
            // the caller's string is left as it was.
            string val = value.Clone() as string;
            while (!string.IsNullOrEmpty(val))
            {
                // Spaces left after the previous token are trimmed first, so runs of spaces act as
                // one separator and never produce empty tokens.
                val = val.Trim();
                if (val.Length == 0)
                {
                    break;
                }
                int pos = 0;
                // A token that opens with a double quote runs to the next double quote, so it may
                // contain spaces. The opening quote is dropped here and the closing one by the
                // Remove below.
                if (val.Substring(0, 1) == "\"")
                {
                    val = val.Substring(1);
                    pos = val.IndexOf('"');
                }
                else
                {
                    pos = val.IndexOf(' ');
                }
                // When no terminator is found, as for the last token or an unclosed quote, the
                // rest of the text becomes the final token. An unclosed quote loses only its
                // opening mark.
                if (pos > -1)
                {
                    values.Add(val.Substring(0, pos));
                    // Removing pos + 1 characters also drops the terminating space or closing
                    // quote. For KOST "A B" 5 the tokens are KOST, A B and 5; an empty pair of
                    // quotes gives an empty token.
                    val = val.Remove(0, pos + 1);
                }
                else
                {
                    values.Add(val);
                    val = string.Empty;
                }
            }

            return values.ToArray(typeof(string)) as string[];
        }

        /// <summary>
        /// Überprüft einen String ob er einen numerischen Wert hat.
        /// </summary>
        /// <param name="p">Wert der Überprüft werden soll</param>
        /// <returns>Gibt Wahr zurück wenn der Wert einen Zahlwert enthält</returns>
        public static bool IsNumeric(string p)
        {
            // True when any digit occurs, so "ab1" counts as numeric and "" does not; a null
            // argument makes Regex.IsMatch throw ArgumentNullException.
            return (regNumeric.IsMatch(p));
        }

        /// <summary>
        /// Erstellt aus einem String ein Integer, den Format 
        /// Format JJJJMMTT
        /// </summary>
        /// <param name="val">Zu überprüfender String</param>
        /// <returns>Integerwert</returns>
        public static int GetDateOfString(string val)
        {
            // Reads day.month.year text by position without checking separators or length. The
            // year is the last four characters, the month characters 3 and 4, the day characters 0
            // and 1. These are combined as year * 10000 + month * 100 + day, so dd.MM.yyyy becomes
            // the integer yyyyMMdd.
            @Int32 iresult = Convert.ToInt32(val.Substring(val.Length - 4), CultureInfo.InvariantCulture) * 10000;
            iresult = iresult + (Convert.ToInt32(val.Substring(3, 2), CultureInfo.InvariantCulture) * 100);
            iresult = iresult + Convert.ToInt32(val.Substring(0, 2), CultureInfo.InvariantCulture);
            return iresult;
        }

        /// <summary>
        /// Zerlegt einen Textwert in einzelne Zeilen falls der Wert länger als 210 strings ist
        /// </summary>
        /// <param name="val">Zu konvertierender Wert</param>
        /// <param name="pairs">Geradzahlige zerlegung</param>
        /// <returns>Array mit den einzelnen Textteilen</returns>
        public static string[] SplittToLength(string val, bool pairs)
        {
            // Chunk limit in characters; chunks are cut at spaces, so tokens stay whole where
            // possible.
            int iMaxLength = 210;
            // Null, empty or all-blank text yields null rather than an empty array.
            if (string.IsNullOrEmpty(val) || string.IsNullOrEmpty(val.Trim()))
            {
                return (null);
            }

            string sValue = val.Trim();
            // Trimmed text that already fits is returned as a single element without any pair
            // handling.
            if (sValue.Length <= iMaxLength)
            {
                return new string[] { sValue };
            }

            int pos = -1;
            ArrayList sResult = new ArrayList();
            while (!string.IsNullOrEmpty(sValue))
            {
                sValue = sValue.Trim();
                // Looks for the last space at or before index 210, or at or before the last index
                // when the rest is shorter. A chunk taken up to that space is therefore at most
                // 210 characters long.
                pos = sValue.LastIndexOf(' ', Math.Min(sValue.Length - 1, iMaxLength));
                // The rest is emitted and the loop ends when it fits or when it has no space to
                // cut at. In the latter case only its first 210 characters are kept and anything
                // after them is not returned.
                if ((pos == -1 && !string.IsNullOrEmpty(sValue)) || sValue.Length <= iMaxLength)
                {
                    sResult.Add(sValue.Substring(0, Math.Min(sValue.Length, iMaxLength)));
                    return (sResult.ToArray(typeof(string)) as string[]);
                }
                else
                {
                    if (pairs)
                    {
                        // In pair mode the chunk is tokenised, and an odd token count moves the
                        // cut back to the previous space, dropping the last token from this chunk:
                        // "K1 V1 K2" is cut to "K1 V1" and K2 starts the next chunk.
                        string[] parts = SplittValues(sValue.Substring(0, pos));
                        if (parts != null && parts.Length % 2 != 0)
                        {
                            pos = sValue.LastIndexOf(' ', pos - 1);
                            // If no earlier space exists, the chunk cannot be shortened. The lines
                            // built so far are returned, or null when there are none, and the rest
                            // of the text is not returned.
                            if (pos == -1)
                            {
                                if (sResult.Count > 0)
                                {
                                    return (sResult.ToArray(typeof(string)) as string[]);
                                }

                                return null;
                            }
                        }
                    }
                    // The chunk ends before the space at pos; Remove leaves that space at the
                    // start of the rest, where the Trim at the top of the loop drops it.
                    sResult.Add(sValue.Substring(0, pos));
                    sValue = sValue.Remove(0, pos);
                }
            }

            return (sResult.ToArray(typeof(string)) as string[]);
        }

        /// <summary>
        /// Erstellt aus einem Währungsbetrag und einer Währung 
        /// einen String [wwwUuuuu,uu+] im freien Format
        /// </summary>
        /// <returns>[wwwUuuuu.uu+]</returns>
        public static string WaehrungToString(decimal umsatz, string waehrung)
        {
            // Currency code first, then a plus sign for zero and positive amounts, then
            // DecimalToString's text, whose own minus marks negatives. ("EUR", 12.5) gives
            // "EUR+12,50" and ("EUR", -7) gives "EUR-7,00", so the sign stands before the amount.
            return string.Format(CultureInfo.InvariantCulture,
                "{0}{1}{2}", waehrung, (umsatz >= 0) ? "+" : string.Empty, ZiConverterHelper.DecimalToString(umsatz));
        }
        #endregion

        #region Helper

        /// <summary>
        /// Überprüft ob ein Wert in einem Feld einen gültigen Wert hat.
        /// </summary>
        /// <param name="item">Objekt</param>
        /// <param name="key">Schlüssel</param>
        /// <returns>Wenn true, dann gültiger Wert</returns>
        public static bool HasPropertyValue(object item, string key)
        {
            // Only MappedDataObjectBase instances are checked, through its static HasPropertyValue
            // with the same key.
            if (item is MappedDataObjectBase)
            {
                return MappedDataObjectBase.HasPropertyValue(item, key);
            }

            // Any other object, and null as well because a null reference is never of that type,
            // counts as having a valid value.
            return true;
        }

        /// <summary>
        /// Überarbeitet einen Eingabestring, bei doppelte ' z.B. an in ' zurücksetzen
        /// </summary>
        /// <param name="values">Eingabestring</param>
        /// <param name="i">Startposition</param>
        /// <returns>Der Wert ohne umschließende Anführungszeichen</returns>
        public static string RemoveQuotes(string[] values, int i, int maxLength)
        {
            // The value is read from index i + 1, the element after position i, so i + 1 must be a
            // valid index; the element at i itself is not read.
            string Text = values[i + 1];
            if (!string.IsNullOrEmpty(Text))
            {
                // One leading and one trailing quote are removed independently, each either a
                // double or a single quote. Mismatched marks such as "abc' are stripped too, and a
                // value quoted at one end only loses just that mark.
                if (Text.StartsWith("\"", StringComparison.CurrentCultureIgnoreCase) || Text.StartsWith("'", StringComparison.CurrentCultureIgnoreCase))
                {
                    Text = Text.Remove(0, 1);
                }
                if (Text.EndsWith("\"", StringComparison.CurrentCultureIgnoreCase) || Text.EndsWith("'", StringComparison.CurrentCultureIgnoreCase))
                {
                    Text = Text.Remove(Text.Length - 1);
                }
                // maxLength of 0 or less means no limit; otherwise the unquoted text is cut to
                // maxLength characters.
                if (maxLength > 0 && Text.Length > maxLength)
                {
                    return Text.Substring(0, maxLength);
                }
            }

            // Null and empty values are returned unchanged.
            return Text;
        }

        /// <summary>
        /// Überarbeitet einen Eingabestring, bei doppelte ' z.B. an in ' zurücksetzen
        /// </summary>
        /// <param name="values">Eingabestring</param>
        /// <param name="i">Startposition</param>
        /// <returns>Der Wert ohne umschließende Anführungszeichen</returns>
        public static string RemoveQuotes(string[] values, int i)
        {
            // Passing 0 disables truncation.
            return RemoveQuotes(values, i, 0);
        }

        #endregion

        #region Integration

        /// <summary>
        /// Wandelt einen String in einen Decimalwert  
        /// </summary>
        /// <param name="str">Zu wandelnder String</param>
        /// <param name="vorkomma">mitvz ? "+"/"-" : führende stellen</param>
        /// <param name="nachkomma">nachkomma</param>
        /// <param name="mitVz">mit vorzeichen?</param>
        public static decimal ConvStringToDecimal(string str, int vorkomma, int nachkomma, bool mitVz)
        {
            // This is -1 when there is no comma. The integer-part check below then cannot fail,
            // but the fraction check compares the whole length with nachkomma, so text without a
            // comma passes only if it is no longer than nachkomma.
            int trennzPos = str.IndexOf(',');

            // Datenlängen überprüfen
            if ((mitVz && str[0] != '+' && str[0] != '-') || (trennzPos - (mitVz ? 1 : 0) > vorkomma) || (str.Length - trennzPos - 1 > nachkomma))
            {
                // Thrown when a required sign is missing, when more than vorkomma characters
                // precede the comma (sign not counted), or when more than nachkomma follow it.
                // "+123,45" with vorkomma 3, nachkomma 2 and mitVz passes, since 4 - 1 = 3 and 7 -
                // 4 - 1 = 2; "+1234,5" fails because 5 - 1 = 4.
                throw new BuchenException();
            }

            // After the comma is swapped for a point, the invariant parse turns "+123,45" into
            // 123.45; non-numeric text throws FormatException, not BuchenException.
            decimal resultDecimal = System.Convert.ToDecimal(str.Replace(',', '.'), CultureInfo.InvariantCulture);

            return resultDecimal;
        }

        /// <summary>
        /// Wandelt einen String in ein Datum um
        /// </summary>
        /// <param name="str">Zu wandelnder String (TT.MM.JJJJ)</param>
        public static System.DateTime ConvStringToDateTime(string str)
        {
            // Datenlängen überprüfen
            if (str.Length != 10 || str[2] != '.' || str[5] != '.')
            {
                // Requires exactly ten characters with points at index 2 and 5, the
                // day.month.four-digit-year layout.
                throw new BuchenException();
            }

            // Non-digit parts make Convert.ToInt32 throw FormatException rather than
            // BuchenException.
            int Tag = System.Convert.ToInt32(str.Substring(0, 2), CultureInfo.InvariantCulture);
            int Monat = System.Convert.ToInt32(str.Substring(3, 2), CultureInfo.InvariantCulture);
            int Jahr = System.Convert.ToInt32(str.Substring(6, 4), CultureInfo.InvariantCulture);

            // The DateTime constructor rejects impossible days and months, such as day 31 in a
            // 30-day month, with ArgumentOutOfRangeException.
            System.DateTime resultDatum = new DateTime(Jahr, Monat, Tag);
            return resultDatum;
        }

        /// <summary>
        /// Wandelt einen String in ein Datum um
        /// </summary>
        /// <param name="str">Zu wandelnder String (TT.MM.JJJJ)</param>
        public static int ConvStringToJJJJMMTT(string str)
        {
            // Datenlängen überprüfen
            if (str.Length != 10 || str[2] != '.' || str[5] != '.')
            {
                // Same layout check as ConvStringToDateTime, but no calendar check follows, so day
                // 31 passes in any month.
                throw new BuchenException();
            }

            int Tag = System.Convert.ToInt32(str.Substring(0, 2), CultureInfo.InvariantCulture);
            int Monat = System.Convert.ToInt32(str.Substring(3, 2), CultureInfo.InvariantCulture);
            int Jahr = System.Convert.ToInt32(str.Substring(6, 4), CultureInfo.InvariantCulture);

            // (year * 100 + month) * 100 + day equals year * 10000 + month * 100 + day, the
            // yyyyMMdd integer that GetDateOfString builds and JJJJmmttToString reads.
            return (Jahr * 100 + Monat) * 100 + Tag;
        }

        /// <summary>
        /// Wandelt einen String in einen String der Maximallänge
        /// </summary>
        /// <param name="str">Zu wandelnder String</param>
        /// <param name="maxlen">Max. länge</param>
        public static string ConvToMaxLenString(string str, int maxlen)
        {
            // Text that is no longer than maxlen comes back unchanged; str must not be null.
            if (str.Length <= maxlen) return str;
            return str.Substring(0, maxlen);
        }

        /// <summary>
        /// Wandelt einen String in eine PosNummer
        /// </summary>
        /// <param name="str">Zu wandelnder String</param>
        /// <param name="trennz">Trennzeichen</param>
        public static Int16 ConvStringToPosNr(string str, char trennz)
        {
            // The number is the text before the first separator, so "12.3" with '.' gives 12. A
            // missing separator makes Substring throw, and values outside the Int16 range throw
            // OverflowException.
            Int16 result = System.Convert.ToInt16(str.Substring(0, str.IndexOf(trennz)), CultureInfo.InvariantCulture);
            return result;
        }

        /// <summary>
        /// Zerlegt einen Zitaginhalt in eine Keyvalue-Liste
        /// </summary>
        /// <param name="ziInhalt">Ziinhalt</param>
        /// <param name="validKeys">Liste der gültigen Keys</param>
        /// <returns>KeyValue-Liste</returns>
        public static List<KeyValuePair<string, string>> SplittToPairs(string ziInhalt, List<string> validKeys)
        {
            // Pairs keep input order, and a key that occurs again gets a separate entry.
            List<KeyValuePair<string, string>> result = new List<KeyValuePair<string, string>>();

            string[] parts = SplittValues(ziInhalt);
            string key = null;

            // A token found in validKeys becomes the pending key, replacing one that had no value
            // yet, and the next non-key token becomes its value. Tokens with no pending key and a
            // key left at the end are dropped: with keys A and B, "A 1 x B 2 B" gives (A,1) and
            // (B,2).
            for (int i = 0; parts != null && i < parts.Length; i++)
            {
                // A value that equals a key name is taken as a key, so with keys A and B the text
                // "A B" yields no pair.
                if (!string.IsNullOrEmpty(parts[i]) && validKeys.Contains(parts[i]))
                {
                    key = parts[i];
                }
                else if (!string.IsNullOrEmpty(key))
                {
                    // Clearing the key lets each key take exactly one value.
                    result.Add(new KeyValuePair<string, string>(key, parts[i] ?? string.Empty));
                    key = null;
                }
            }

            return result;
        }
        #endregion
    }
}
