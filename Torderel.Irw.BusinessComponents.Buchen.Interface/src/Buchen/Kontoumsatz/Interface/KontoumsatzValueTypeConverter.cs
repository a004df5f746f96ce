/*
 * Formats bank statement values for display and refuses conversion from other types. A transaction
 * code gets its German description appended, purpose text is broken into fixed-width lines, an
 * integer value date becomes dd.MM.yyyy, and a statement number gets its sheet number. A journal
 * number is taken from the row itself. AttachConverterToList hands the CanConvert filter to the
 * three-argument overload, and ConvertTo then dispatches on the property name in the type
 * descriptor context. A static constructor makes sure a project inventory and one string data
 * element exist, exposed as DummyDataelement, and two instance flags switch off individual
 * formats.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface
{
    using Torderel.Framework.Data;
    using Torderel.Framework.Dataelements;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Irw.Kernel;
    using System;
    using System.ComponentModel;
    using System.Globalization;

    public class KontoumsatzValueTypeConverter : TypeConverterBase
    {
        /// <summary>
        /// When true, purpose text is returned unchanged instead of wrapped.
        /// </summary>
        private bool disableVerwendungszweckConverter;
        /// <summary>
        /// Shared by all instances and set only by the static constructor.
        /// </summary>
        private static IDataelement dummyDataelement;
        /// <summary>
        /// Key under which the default data element manager holds the inventory for this converter.
        /// </summary>
        private static string projectInventoryKey;

        /// <summary>
        /// Runs once per application domain, before the type is first used. It reuses the inventory
        /// under projectInventoryKey if the default manager already holds it and adds it otherwise.
        /// It then does the same for data element 0x7b, so later loads find the existing entries
        /// rather than creating duplicates.
        /// </summary>
        static KontoumsatzValueTypeConverter()
        {
            dummyDataelement = null;
            projectInventoryKey = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface.KontoumsatzValueTypeConverter.ProjectInventory";
            IProjectInventory inventory = null;
            if (DataelementValueTypeConverter.DefaultDataelementManager.ContainsProjectInventory(projectInventoryKey))
            {
                inventory = DataelementValueTypeConverter.DefaultDataelementManager.GetProjectInventory(projectInventoryKey);
            }
            else
            {
                inventory = DataelementValueTypeConverter.DefaultDataelementManager.AddNewProjectInventory(projectInventoryKey);
            }
            if (inventory.ContainsDataelement(0x7b))
            {
                dummyDataelement = inventory.GetDataelement(0x7b);
            }
            else
            {
                // A missing element is created as a string element with a freshly generated GUID
                // string as its last argument. It is then registered; the next line reads it back
                // through DummyDataelement, which returns the field just assigned.
                dummyDataelement = inventory.CreateNewDataelement(DataelementTypes.String, 0x7b, null, Guid.NewGuid().ToString());
                inventory.AddDataelement(DummyDataelement);
            }
        }

        /// <summary>
        /// Passes CanConvert as the filter predicate, limiting the converter to GvCode,
        /// Verwendungszweck, ValutaDatum, AuszugsNr and PrimanotenNr.
        /// </summary>
        public static void AttachConverterToList(ICustomProperties list, TypeConverter converter)
        {
            AttachConverterToList(list, converter, new Predicate<PropertyDescriptor>(KontoumsatzValueTypeConverter.CanConvert));
        }

        /// <summary>
        /// Names are compared exactly and case-sensitively, so a renamed property silently loses
        /// its formatting.
        /// </summary>
        private static bool CanConvert(PropertyDescriptor descriptor)
        {
            return (((descriptor.Name == "GvCode") || (descriptor.Name == "Verwendungszweck")) || (((descriptor.Name == "ValutaDatum") || (descriptor.Name == "AuszugsNr")) || (descriptor.Name == "PrimanotenNr")));
        }

        /// <summary>
        /// Conversion from any source type is refused, so displayed values are not parsed back
        /// through this converter.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return false;
        }

        /// <summary>
        /// The destination type is not examined; only the context's property decides, and without a
        /// context nothing converts.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return ((context != null) && CanConvert(context.PropertyDescriptor));
        }

        /// <summary>
        /// A null context, null value or DBNull goes to the base converter. Every other value is
        /// formatted by property name. A property outside the handled set, or a case whose
        /// conditions fail, returns the value as it came in. The custom branches never look at
        /// destinationType or culture; the value date and statement number are formatted with the
        /// current culture.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if ((context != null) && ((value != null) && (value != Convert.DBNull)))
            {
                PropertyDescriptor propertyDescriptor = context.PropertyDescriptor;
                if (propertyDescriptor.Name == "GvCode")
                {
                    // value as string is null for any non-string, so a non-string code also shows
                    // as empty text.
                    if (string.IsNullOrEmpty(value as string))
                    {
                        return string.Empty;
                    }
                    string gvCode = value.ToString();
                    // gvCode cannot be null here, because null already returned above.
                    if (gvCode != null)
                    {
                        // Codes are matched by exact text, so "51" or " 051" miss "051" and are
                        // shown unchanged. The chain runs in ascending code order, one comparison
                        // per branch. Example: "051" fails every earlier test and yields "051 -
                        // Überweisungsgutschrift". Every branch keeps the code as a prefix before
                        // " - ".
                        if (!(gvCode == "001"))
                        {
                            // Codes up to 020 carry texts for cheques, direct debits, standing
                            // order debits and transfer orders.
                            if (gvCode == "002")
                            {
                                return (gvCode + " - Orderscheck");
                            }
                            if (gvCode == "003")
                            {
                                return (gvCode + " - DM-Reisescheck");
                            }
                            if (gvCode == "004")
                            {
                                return (gvCode + " - Lastschrift (Abbuchungsverfahren)");
                            }
                            if (gvCode == "005")
                            {
                                return (gvCode + " - Lastschrift (Einzugsermächtigung)");
                            }
                            if (gvCode == "006")
                            {
                                return (gvCode + " - Sonstige Einzugspapiere");
                            }
                            if (gvCode == "008")
                            {
                                return (gvCode + " - Dauerauftrag Belastung");
                            }
                            if (gvCode == "009")
                            {
                                return (gvCode + " - Rücklastschrift");
                            }
                            if (gvCode == "010")
                            {
                                return (gvCode + " - Rückrechnung Lastschrift");
                            }
                            if (gvCode == "011")
                            {
                                return (gvCode + " - Euroscheck");
                            }
                            if (gvCode == "012")
                            {
                                return (gvCode + " - Zahlungsanweisung zur Verrechnung");
                            }
                            if (gvCode == "014")
                            {
                                return (gvCode + " - Lastschrift für Fremdw.-Euroscheck");
                            }
                            if (gvCode == "015")
                            {
                                return (gvCode + " - Euro-Überweisungsauftrag");
                            }
                            if (gvCode == "017")
                            {
                                return (gvCode + " - Überweisungsauftrag (Prüfz. ges.)");
                            }
                            if (gvCode == "018")
                            {
                                return (gvCode + " - Überweisungsauftrag (neutr.)");
                            }
                            if (gvCode == "019")
                            {
                                return (gvCode + " - Überweisungsauftrag (Spenden)");
                            }
                            if (gvCode == "020")
                            {
                                return (gvCode + " - Überweisungsauftrag");
                            }
                            // Codes 051 to 069 carry credit texts: transfer, standing order,
                            // salary and public payment credits, and returned debits.
                            if (gvCode == "051")
                            {
                                return (gvCode + " - Überweisungsgutschrift");
                            }
                            if (gvCode == "052")
                            {
                                return (gvCode + " - Dauerauftrag-Gutschrift");
                            }
                            if (gvCode == "053")
                            {
                                return (gvCode + " - Lohn-, Gehalts-, Rentengutschrift");
                            }
                            if (gvCode == "054")
                            {
                                return (gvCode + " - Vermögenswirksame Leistungen");
                            }
                            if (gvCode == "056")
                            {
                                return (gvCode + " - Überweisung öffentl. Kasse");
                            }
                            if (gvCode == "058")
                            {
                                return (gvCode + " - Bank-an-Bank-Zahlung (Gutschrift)");
                            }
                            if (gvCode == "059")
                            {
                                return (gvCode + " - Gutschrift für Rücklastschrift");
                            }
                            if (gvCode == "065")
                            {
                                return (gvCode + " - Überweisungsgutschrift (Euro-Überweisung)");
                            }
                            if (gvCode == "066")
                            {
                                return (gvCode + " - Gutschrift aus Scheckeinreichung E.v.");
                            }
                            if (gvCode == "067")
                            {
                                return (gvCode + " - Überweisungsgutschrift (Prüfz. ges.)");
                            }
                            if (gvCode == "068")
                            {
                                return (gvCode + " - Überweisungsgutschrift (EZÜ)");
                            }
                            if (gvCode == "069")
                            {
                                return (gvCode + " - Überweisungsgutschrift (Spenden)");
                            }
                            // Codes 070 to 099 mix cheque and bill submissions, electronic and
                            // telephone orders, wire and fixed-value transfers, bulk submissions
                            // and GeldKarte items.
                            if (gvCode == "070")
                            {
                                return (gvCode + " - Scheckeinreichung");
                            }
                            if (gvCode == "071")
                            {
                                return (gvCode + " - Lastschrifteinrichtung");
                            }
                            if (gvCode == "072")
                            {
                                return (gvCode + " - Wechseleinrichtung");
                            }
                            if (gvCode == "073")
                            {
                                return (gvCode + " - Wechsel");
                            }
                            if (gvCode == "074")
                            {
                                return (gvCode + " - TC (Scheckbelastung)");
                            }
                            if (gvCode == "075")
                            {
                                return (gvCode + " - Scheck (BSE)");
                            }
                            if (gvCode == "076")
                            {
                                return (gvCode + " - Telefonauftrag");
                            }
                            if (gvCode == "077")
                            {
                                return (gvCode + " - BTX-Überweisung");
                            }
                            if (gvCode == "078")
                            {
                                return (gvCode + " - Überweisung (Versorgungsbezüge)");
                            }
                            if (gvCode == "079")
                            {
                                return (gvCode + " - Sammler");
                            }
                            if (gvCode == "080")
                            {
                                return (gvCode + " - Gehalt");
                            }
                            if (gvCode == "081")
                            {
                                return (gvCode + " - Vergütung");
                            }
                            if (gvCode == "082")
                            {
                                return (gvCode + " - Einzahlungen");
                            }
                            if (gvCode == "083")
                            {
                                return (gvCode + " - Auszahlungen");
                            }
                            if (gvCode == "084")
                            {
                                return (gvCode + " - BTX-Einzugsauftrag");
                            }
                            if (gvCode == "085")
                            {
                                return (gvCode + " - Überweisungauftrag (drahtl.)");
                            }
                            if (gvCode == "086")
                            {
                                return (gvCode + " - Überweisungsgutschrift (drahtl.)");
                            }
                            if (gvCode == "087")
                            {
                                return (gvCode + " - Überweisungsauftrag (Festvaluta)");
                            }
                            if (gvCode == "088")
                            {
                                return (gvCode + " - Überweisungsgutschrift (Festvaluta)");
                            }
                            if (gvCode == "089")
                            {
                                return (gvCode + " - Überweisungsauftrag (drahtl. Festval.)");
                            }
                            if (gvCode == "090")
                            {
                                return (gvCode + " - Überweisungsgutschrift (drahtl. Festval.)");
                            }
                            if (gvCode == "091")
                            {
                                return (gvCode + " - DATA-Einreichung Überweisungen");
                            }
                            if (gvCode == "092")
                            {
                                return (gvCode + " - DATA-Einreichung Lastschriften");
                            }
                            if (gvCode == "093")
                            {
                                return (gvCode + " - Diskont-Wechsel");
                            }
                            if (gvCode == "094")
                            {
                                return (gvCode + " - Rediskont-Wechsel");
                            }
                            if (gvCode == "095")
                            {
                                return (gvCode + " - Aval (Inland)");
                            }
                            if (gvCode == "098")
                            {
                                return (gvCode + " - GeldKarte (Umsatz Elektronische Geldbörse)");
                            }
                            if (gvCode == "099")
                            {
                                return (gvCode + " - GeldKarte (Händlerprovision für Zahlungsgarantie)");
                            }
                            // The 2xx codes carry foreign business texts: foreign payments,
                            // collections, letters of credit, foreign cheques and foreign notes.
                            if (gvCode == "201")
                            {
                                return (gvCode + " - Zahlungsauftrag Auslandsgeschäft");
                            }
                            if (gvCode == "202")
                            {
                                return (gvCode + " - Auslandsvergütung");
                            }
                            if (gvCode == "203")
                            {
                                return (gvCode + " - Inkasso");
                            }
                            if (gvCode == "204")
                            {
                                return (gvCode + " - Akkreditiv");
                            }
                            if (gvCode == "205")
                            {
                                return (gvCode + " - Aval");
                            }
                            if (gvCode == "206")
                            {
                                return (gvCode + " - Auslandsüberweisung");
                            }
                            if (gvCode == "208")
                            {
                                return (gvCode + " - Rembourse");
                            }
                            if (gvCode == "209")
                            {
                                return (gvCode + " - Zahlung per Scheck");
                            }
                            if (gvCode == "210")
                            {
                                return (gvCode + " - Zahlung über elektronische Medien");
                            }
                            if (gvCode == "211")
                            {
                                return (gvCode + " - Zahlungseingang (elektronische Medien)");
                            }
                            if (gvCode == "212")
                            {
                                return (gvCode + " - Dauerauftrag");
                            }
                            if (gvCode == "213")
                            {
                                return (gvCode + " - Lastschrift-Einzug (Ausland)");
                            }
                            if (gvCode == "214")
                            {
                                return (gvCode + " - Dokumenten-Inkasso (Import)");
                            }
                            if (gvCode == "215")
                            {
                                return (gvCode + " - Dokumenten-Inkasso (Export)");
                            }
                            if (gvCode == "216")
                            {
                                return (gvCode + " - Wechsel-Inkasso (Import)");
                            }
                            if (gvCode == "217")
                            {
                                return (gvCode + " - Wechsel-Inkasso (Export)");
                            }
                            if (gvCode == "218")
                            {
                                return (gvCode + " - Import-Akkreditiv");
                            }
                            if (gvCode == "219")
                            {
                                return (gvCode + " - Export-Akkreditiv");
                            }
                            if (gvCode == "220")
                            {
                                return (gvCode + " - Gutschrift E.v. Auslandsscheck");
                            }
                            if (gvCode == "221")
                            {
                                return (gvCode + " - Gutschrift Auslands-Scheck-Inkasso");
                            }
                            if (gvCode == "222")
                            {
                                return (gvCode + " - Belastung Auslands-Scheck");
                            }
                            if (gvCode == "223")
                            {
                                return (gvCode + " - Belastung Auslands-ec-Scheck");
                            }
                            if (gvCode == "224")
                            {
                                return (gvCode + " - Sorten-Ankauf");
                            }
                            if (gvCode == "225")
                            {
                                return (gvCode + " - Sorten-Verkauf");
                            }
                            // The 3xx codes carry securities texts, ending with 399, a reversal.
                            if (gvCode == "301")
                            {
                                return (gvCode + " - Inkasso (Wertpapiergeschäft)");
                            }
                            if (gvCode == "302")
                            {
                                return (gvCode + " - Kupon/Dividenden");
                            }
                            if (gvCode == "303")
                            {
                                return (gvCode + " - Effekten");
                            }
                            if (gvCode == "304")
                            {
                                return (gvCode + " - Übertrag");
                            }
                            if (gvCode == "305")
                            {
                                return (gvCode + " - Namensschuldverschreibung");
                            }
                            if (gvCode == "306")
                            {
                                return (gvCode + " - Schuldschein");
                            }
                            if (gvCode == "307")
                            {
                                return (gvCode + " - Wertpapierzeichnung");
                            }
                            if (gvCode == "308")
                            {
                                return (gvCode + " - Handel von Bezugsrechten");
                            }
                            if (gvCode == "309")
                            {
                                return (gvCode + " - Handel von Bonusrechten");
                            }
                            if (gvCode == "310")
                            {
                                return (gvCode + " - Handel von Optionen");
                            }
                            if (gvCode == "311")
                            {
                                return (gvCode + " - Termingeschäfte");
                            }
                            if (gvCode == "320")
                            {
                                return (gvCode + " - Gebühren für Wertpapiergeschäfte");
                            }
                            if (gvCode == "321")
                            {
                                return (gvCode + " - Depotgebühren");
                            }
                            if (gvCode == "330")
                            {
                                return (gvCode + " - Erträge aus Wertpapieren");
                            }
                            if (gvCode == "340")
                            {
                                return (gvCode + " - Gutschrift für fällige Wertpapiere");
                            }
                            if (gvCode == "399")
                            {
                                return (gvCode + " - Storno");
                            }
                            // The 4xx codes cover foreign exchange, currency deposits, call money,
                            // options, swaps and precious metals.
                            if (gvCode == "401")
                            {
                                return (gvCode + " - Kassedevisen");
                            }
                            if (gvCode == "402")
                            {
                                return (gvCode + " - Termindevisen");
                            }
                            if (gvCode == "403")
                            {
                                return (gvCode + " - Reisedevisen");
                            }
                            if (gvCode == "404")
                            {
                                return (gvCode + " - Devisenscheck");
                            }
                            if (gvCode == "405")
                            {
                                return (gvCode + " - Finanzinnovationen");
                            }
                            if (gvCode == "411")
                            {
                                return (gvCode + " - Devisenkassa-Kauf");
                            }
                            if (gvCode == "412")
                            {
                                return (gvCode + " - Devisenkassa-Verkauf");
                            }
                            if (gvCode == "413")
                            {
                                return (gvCode + " - Devisentermin-Kauf");
                            }
                            if (gvCode == "414")
                            {
                                return (gvCode + " - Devisentermin-Verkauf");
                            }
                            if (gvCode == "415")
                            {
                                return (gvCode + " - FW-Tagegeld-Aktiv");
                            }
                            if (gvCode == "416")
                            {
                                return (gvCode + " - FW-Tagegeld-Passiv");
                            }
                            if (gvCode == "417")
                            {
                                return (gvCode + " - FW-Termingeld-Aktiv");
                            }
                            if (gvCode == "418")
                            {
                                return (gvCode + " - FW-Termingeld-Passiv");
                            }
                            if (gvCode == "419")
                            {
                                return (gvCode + " - Call-Geld-Aktiv");
                            }
                            if (gvCode == "420")
                            {
                                return (gvCode + " - Call-Geld-Passiv");
                            }
                            if (gvCode == "421")
                            {
                                return (gvCode + " - Optionen");
                            }
                            if (gvCode == "422")
                            {
                                return (gvCode + " - Swap");
                            }
                            if (gvCode == "423")
                            {
                                return (gvCode + " - Edelmetall-Ankauf");
                            }
                            if (gvCode == "424")
                            {
                                return (gvCode + " - Edelmetall-Verkauf");
                            }
                            // The 6xx codes cover instalments, repayment and loan interest; 602
                            // has no branch.
                            if (gvCode == "601")
                            {
                                return (gvCode + " - Einzug von Raten/Annuitäten");
                            }
                            if (gvCode == "603")
                            {
                                return (gvCode + " - Tilgung");
                            }
                            if (gvCode == "604")
                            {
                                return (gvCode + " - Darlehenszinsen");
                            }
                            // The 8xx codes hold account items: cards, fees, commissions,
                            // interest, savings and loan products, and other transactions.
                            if (gvCode == "801")
                            {
                                return (gvCode + " - Scheckkarte");
                            }
                            if (gvCode == "802")
                            {
                                return (gvCode + " - Scheckheft");
                            }
                            if (gvCode == "803")
                            {
                                return (gvCode + " - Depotverwahrung");
                            }
                            if (gvCode == "804")
                            {
                                return (gvCode + " - Dauerauftragsgebühren");
                            }
                            if (gvCode == "805")
                            {
                                return (gvCode + " - Abschluss");
                            }
                            if (gvCode == "806")
                            {
                                return (gvCode + " - Porto/Zustellgebühren");
                            }
                            if (gvCode == "807")
                            {
                                return (gvCode + " - Preise/Spesen");
                            }
                            if (gvCode == "808")
                            {
                                return (gvCode + " - Gebühren");
                            }
                            if (gvCode == "809")
                            {
                                return (gvCode + " - Provisionen");
                            }
                            if (gvCode == "810")
                            {
                                return (gvCode + " - Mahngebühren");
                            }
                            if (gvCode == "811")
                            {
                                return (gvCode + " - Kreditkosten");
                            }
                            if (gvCode == "812")
                            {
                                return (gvCode + " - Stundungszinsen");
                            }
                            if (gvCode == "813")
                            {
                                return (gvCode + " - Disagio");
                            }
                            if (gvCode == "814")
                            {
                                return (gvCode + " - Zinsen");
                            }
                            if (gvCode == "815")
                            {
                                return (gvCode + " - kapitalisierte Zinsen");
                            }
                            if (gvCode == "816")
                            {
                                return (gvCode + " - Zinssatzänderung");
                            }
                            if (gvCode == "817")
                            {
                                return (gvCode + " - Zinsberichtigung");
                            }
                            if (gvCode == "818")
                            {
                                return (gvCode + " - Abbuchung");
                            }
                            if (gvCode == "819")
                            {
                                return (gvCode + " - Bezüge");
                            }
                            // 820 has the same text as 304, and 899 the same as 399; only the code
                            // prefix tells them apart in the display.
                            if (gvCode == "820")
                            {
                                return (gvCode + " - Übertrag");
                            }
                            if (gvCode == "821")
                            {
                                return (gvCode + " - Telefon");
                            }
                            if (gvCode == "822")
                            {
                                return (gvCode + " - Auszahlplan");
                            }
                            if (gvCode == "823")
                            {
                                return (gvCode + " - Festgeld");
                            }
                            if (gvCode == "824")
                            {
                                return (gvCode + " - Leihgeld");
                            }
                            if (gvCode == "825")
                            {
                                return (gvCode + " - Universaldarlehen");
                            }
                            if (gvCode == "826")
                            {
                                return (gvCode + " - dynamisches Sparen");
                            }
                            if (gvCode == "827")
                            {
                                return (gvCode + " - Überschußsparen");
                            }
                            if (gvCode == "828")
                            {
                                return (gvCode + " - Sparbrief");
                            }
                            if (gvCode == "829")
                            {
                                return (gvCode + " - Sparplan");
                            }
                            if (gvCode == "830")
                            {
                                return (gvCode + " - Bonus");
                            }
                            if (gvCode == "831")
                            {
                                return (gvCode + " - alte Rechnung");
                            }
                            if (gvCode == "832")
                            {
                                return (gvCode + " - Hypothek");
                            }
                            if (gvCode == "833")
                            {
                                return (gvCode + " - Cash Concentrating (Buchung Hauptkonten)");
                            }
                            if (gvCode == "834")
                            {
                                return (gvCode + " - Cash Concentrating (Avisinfo. Nebenkonten)");
                            }
                            if (gvCode == "835")
                            {
                                return (gvCode + " - Sonstiger Geschäftsvorgang");
                            }
                            if (gvCode == "836")
                            {
                                return (gvCode + " - Reklamationsbuchung");
                            }
                            if (gvCode == "888")
                            {
                                return (gvCode + " - Euro-Umstellung");
                            }
                            if (gvCode == "899")
                            {
                                return (gvCode + " - Storno");
                            }
                        }
                        else
                        {
                            // "001" is answered here because the first test is negated; every
                            // other code goes through the chain above.
                            return (gvCode + " - Inhaberschecks (nicht Euroscheck)");
                        }
                    }
                    // Any code without a branch, including gaps such as 007 or 602, is shown as
                    // the bare code.
                    return gvCode;
                }
                // The flag is tested first; with it set, purpose text skips every branch and is
                // returned unchanged at the end.
                if (!this.DisableVerwendungszweckConverter && (propertyDescriptor.Name == "Verwendungszweck"))
                {
                    // Non-string values are turned into text with the invariant culture. The text
                    // is padded to 378 (0x17a) characters, room for seven lines of 54 (0x36)
                    // characters.
                    string verwendungszweck = Convert.ToString(value, CultureInfo.InvariantCulture).PadRight(0x17a, ' ');
                    // Breaks go in at 324, 270, 216, 162, 108 and 54. They are inserted from the
                    // highest position down because each insertion shifts everything after it by
                    // the length of Environment.NewLine, and going upward would move the later
                    // positions.
                    for (int i = 0x144; i > 0; i -= 0x36)
                    {
                        verwendungszweck = verwendungszweck.Insert(i, Environment.NewLine);
                    }
                    // An empty array makes TrimEnd remove trailing white space, which drops the
                    // padding and the empty lines after the text. Example: 60 characters become 54
                    // characters, a line break and the remaining 6. Text longer than 378
                    // characters gets no padding and keeps everything past position 324 on its
                    // seventh line.
                    return verwendungszweck.TrimEnd(new char[0]);
                }
                if (propertyDescriptor.Name == "ValutaDatum")
                {
                    // The cast needs a boxed int. Any other type, such as a long or a string,
                    // throws; the catch swallows it and the method ends by returning the value
                    // unchanged.
                    try
                    {
                        // The value is read as yyyymmdd. For 20240315: 20240315 % 100 gives day
                        // 15, 202403 % 100 gives month 3, and 20240315 / 10000 gives year 2024,
                        // shown as "15.03.2024".
                        if (((int) value) > 0)
                        {
                            int day = ((int) value) % 100;
                            int month = (((int) value) / 100) % 100;
                            int year = ((int) value) / 0x2710;
                            return string.Format(CultureInfo.CurrentCulture, "{0:D2}.{1:D2}.{2:D4}", new object[] { day, month, year });
                        }
                        // Zero or negative values show as empty text.
                        return "";
                    }
                    catch
                    {
                    }
                }
                else if ((propertyDescriptor.Name == "AuszugsNr") && !this.DisableAuszugsnummerConverter)
                {
                    // The sheet number comes from the row being displayed, not from value.
                    // Statement "12" on sheet "3" shows "12/3". A non-string statement number
                    // becomes null and formats as "/3". Without a row or sheet number the value
                    // stays unchanged.
                    IBubiKontoauszug kontoauszug = context.Instance as IBubiKontoauszug;
                    if ((kontoauszug != null) && !string.IsNullOrEmpty(kontoauszug.BlattNr))
                    {
                        return string.Format(CultureInfo.CurrentCulture, "{0}/{1}", new object[] { value as string, kontoauszug.BlattNr });
                    }
                }
                else if (propertyDescriptor.Name == "PrimanotenNr")
                {
                    // The row's own PrimanotenNr is shown, trimmed, whatever value was passed; a
                    // missing or empty one leaves value unchanged.
                    IBubiKontoauszug kontoauszug = context.Instance as IBubiKontoauszug;
                    if ((kontoauszug != null) && !string.IsNullOrEmpty(kontoauszug.PrimanotenNr))
                    {
                        return kontoauszug.PrimanotenNr.Trim();
                    }
                }
                return value;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// When true, statement numbers are shown without the sheet suffix.
        /// </summary>
        public bool DisableAuszugsnummerConverter { get; set; }

        public bool DisableVerwendungszweckConverter
        {
            get {
                return this.disableVerwendungszweckConverter;
            }
            set {
                this.disableVerwendungszweckConverter = value;
            }
        }

        /// <summary>
        /// Accessing this property triggers the static constructor first, so it returns the element
        /// found or created there.
        /// </summary>
        public static IDataelement DummyDataelement
        {
            get {
                return dummyDataelement;
            }
        }
    }
}
