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
                    string str = value.ToString();
                    string str2 = str;
                    // str2 cannot be null here, because null already returned above.
                    if (str2 != null)
                    {
                        // Codes are matched by exact text, so "51" or " 051" miss "051" and are
                        // shown unchanged. The chain runs in ascending code order, one comparison
                        // per branch. Example: "051" fails every earlier test and yields "051 -
                        // Überweisungsgutschrift". Every branch keeps the code as a prefix before
                        // " - ".
                        if (!(str2 == "001"))
                        {
                            // Codes up to 020 carry texts for cheques, direct debits, standing
                            // order debits and transfer orders.
                            if (str2 == "002")
                            {
                                return (str + " - Orderscheck");
                            }
                            if (str2 == "003")
                            {
                                return (str + " - DM-Reisescheck");
                            }
                            if (str2 == "004")
                            {
                                return (str + " - Lastschrift (Abbuchungsverfahren)");
                            }
                            if (str2 == "005")
                            {
                                return (str + " - Lastschrift (Einzugsermächtigung)");
                            }
                            if (str2 == "006")
                            {
                                return (str + " - Sonstige Einzugspapiere");
                            }
                            if (str2 == "008")
                            {
                                return (str + " - Dauerauftrag Belastung");
                            }
                            if (str2 == "009")
                            {
                                return (str + " - Rücklastschrift");
                            }
                            if (str2 == "010")
                            {
                                return (str + " - Rückrechnung Lastschrift");
                            }
                            if (str2 == "011")
                            {
                                return (str + " - Euroscheck");
                            }
                            if (str2 == "012")
                            {
                                return (str + " - Zahlungsanweisung zur Verrechnung");
                            }
                            if (str2 == "014")
                            {
                                return (str + " - Lastschrift für Fremdw.-Euroscheck");
                            }
                            if (str2 == "015")
                            {
                                return (str + " - Euro-Überweisungsauftrag");
                            }
                            if (str2 == "017")
                            {
                                return (str + " - Überweisungsauftrag (Prüfz. ges.)");
                            }
                            if (str2 == "018")
                            {
                                return (str + " - Überweisungsauftrag (neutr.)");
                            }
                            if (str2 == "019")
                            {
                                return (str + " - Überweisungsauftrag (Spenden)");
                            }
                            if (str2 == "020")
                            {
                                return (str + " - Überweisungsauftrag");
                            }
                            // Codes 051 to 069 carry credit texts: transfer, standing order,
                            // salary and public payment credits, and returned debits.
                            if (str2 == "051")
                            {
                                return (str + " - Überweisungsgutschrift");
                            }
                            if (str2 == "052")
                            {
                                return (str + " - Dauerauftrag-Gutschrift");
                            }
                            if (str2 == "053")
                            {
                                return (str + " - Lohn-, Gehalts-, Rentengutschrift");
                            }
                            if (str2 == "054")
                            {
                                return (str + " - Vermögenswirksame Leistungen");
                            }
                            if (str2 == "056")
                            {
                                return (str + " - Überweisung öffentl. Kasse");
                            }
                            if (str2 == "058")
                            {
                                return (str + " - Bank-an-Bank-Zahlung (Gutschrift)");
                            }
                            if (str2 == "059")
                            {
                                return (str + " - Gutschrift für Rücklastschrift");
                            }
                            if (str2 == "065")
                            {
                                return (str + " - Überweisungsgutschrift (Euro-Überweisung)");
                            }
                            if (str2 == "066")
                            {
                                return (str + " - Gutschrift aus Scheckeinreichung E.v.");
                            }
                            if (str2 == "067")
                            {
                                return (str + " - Überweisungsgutschrift (Prüfz. ges.)");
                            }
                            if (str2 == "068")
                            {
                                return (str + " - Überweisungsgutschrift (EZÜ)");
                            }
                            if (str2 == "069")
                            {
                                return (str + " - Überweisungsgutschrift (Spenden)");
                            }
                            // Codes 070 to 099 mix cheque and bill submissions, electronic and
                            // telephone orders, wire and fixed-value transfers, bulk submissions
                            // and GeldKarte items.
                            if (str2 == "070")
                            {
                                return (str + " - Scheckeinreichung");
                            }
                            if (str2 == "071")
                            {
                                return (str + " - Lastschrifteinrichtung");
                            }
                            if (str2 == "072")
                            {
                                return (str + " - Wechseleinrichtung");
                            }
                            if (str2 == "073")
                            {
                                return (str + " - Wechsel");
                            }
                            if (str2 == "074")
                            {
                                return (str + " - TC (Scheckbelastung)");
                            }
                            if (str2 == "075")
                            {
                                return (str + " - Scheck (BSE)");
                            }
                            if (str2 == "076")
                            {
                                return (str + " - Telefonauftrag");
                            }
                            if (str2 == "077")
                            {
                                return (str + " - BTX-Überweisung");
                            }
                            if (str2 == "078")
                            {
                                return (str + " - Überweisung (Versorgungsbezüge)");
                            }
                            if (str2 == "079")
                            {
                                return (str + " - Sammler");
                            }
                            if (str2 == "080")
                            {
                                return (str + " - Gehalt");
                            }
                            if (str2 == "081")
                            {
                                return (str + " - Vergütung");
                            }
                            if (str2 == "082")
                            {
                                return (str + " - Einzahlungen");
                            }
                            if (str2 == "083")
                            {
                                return (str + " - Auszahlungen");
                            }
                            if (str2 == "084")
                            {
                                return (str + " - BTX-Einzugsauftrag");
                            }
                            if (str2 == "085")
                            {
                                return (str + " - Überweisungauftrag (drahtl.)");
                            }
                            if (str2 == "086")
                            {
                                return (str + " - Überweisungsgutschrift (drahtl.)");
                            }
                            if (str2 == "087")
                            {
                                return (str + " - Überweisungsauftrag (Festvaluta)");
                            }
                            if (str2 == "088")
                            {
                                return (str + " - Überweisungsgutschrift (Festvaluta)");
                            }
                            if (str2 == "089")
                            {
                                return (str + " - Überweisungsauftrag (drahtl. Festval.)");
                            }
                            if (str2 == "090")
                            {
                                return (str + " - Überweisungsgutschrift (drahtl. Festval.)");
                            }
                            if (str2 == "091")
                            {
                                return (str + " - DATA-Einreichung Überweisungen");
                            }
                            if (str2 == "092")
                            {
                                return (str + " - DATA-Einreichung Lastschriften");
                            }
                            if (str2 == "093")
                            {
                                return (str + " - Diskont-Wechsel");
                            }
                            if (str2 == "094")
                            {
                                return (str + " - Rediskont-Wechsel");
                            }
                            if (str2 == "095")
                            {
                                return (str + " - Aval (Inland)");
                            }
                            if (str2 == "098")
                            {
                                return (str + " - GeldKarte (Umsatz Elektronische Geldbörse)");
                            }
                            if (str2 == "099")
                            {
                                return (str + " - GeldKarte (Händlerprovision für Zahlungsgarantie)");
                            }
                            // The 2xx codes carry foreign business texts: foreign payments,
                            // collections, letters of credit, foreign cheques and foreign notes.
                            if (str2 == "201")
                            {
                                return (str + " - Zahlungsauftrag Auslandsgeschäft");
                            }
                            if (str2 == "202")
                            {
                                return (str + " - Auslandsvergütung");
                            }
                            if (str2 == "203")
                            {
                                return (str + " - Inkasso");
                            }
                            if (str2 == "204")
                            {
                                return (str + " - Akkreditiv");
                            }
                            if (str2 == "205")
                            {
                                return (str + " - Aval");
                            }
                            if (str2 == "206")
                            {
                                return (str + " - Auslandsüberweisung");
                            }
                            if (str2 == "208")
                            {
                                return (str + " - Rembourse");
                            }
                            if (str2 == "209")
                            {
                                return (str + " - Zahlung per Scheck");
                            }
                            if (str2 == "210")
                            {
                                return (str + " - Zahlung über elektronische Medien");
                            }
                            if (str2 == "211")
                            {
                                return (str + " - Zahlungseingang (elektronische Medien)");
                            }
                            if (str2 == "212")
                            {
                                return (str + " - Dauerauftrag");
                            }
                            if (str2 == "213")
                            {
                                return (str + " - Lastschrift-Einzug (Ausland)");
                            }
                            if (str2 == "214")
                            {
                                return (str + " - Dokumenten-Inkasso (Import)");
                            }
                            if (str2 == "215")
                            {
                                return (str + " - Dokumenten-Inkasso (Export)");
                            }
                            if (str2 == "216")
                            {
                                return (str + " - Wechsel-Inkasso (Import)");
                            }
                            if (str2 == "217")
                            {
                                return (str + " - Wechsel-Inkasso (Export)");
                            }
                            if (str2 == "218")
                            {
                                return (str + " - Import-Akkreditiv");
                            }
                            if (str2 == "219")
                            {
                                return (str + " - Export-Akkreditiv");
                            }
                            if (str2 == "220")
                            {
                                return (str + " - Gutschrift E.v. Auslandsscheck");
                            }
                            if (str2 == "221")
                            {
                                return (str + " - Gutschrift Auslands-Scheck-Inkasso");
                            }
                            if (str2 == "222")
                            {
                                return (str + " - Belastung Auslands-Scheck");
                            }
                            if (str2 == "223")
                            {
                                return (str + " - Belastung Auslands-ec-Scheck");
                            }
                            if (str2 == "224")
                            {
                                return (str + " - Sorten-Ankauf");
                            }
                            if (str2 == "225")
                            {
                                return (str + " - Sorten-Verkauf");
                            }
                            // The 3xx codes carry securities texts, ending with 399, a reversal.
                            if (str2 == "301")
                            {
                                return (str + " - Inkasso (Wertpapiergeschäft)");
                            }
                            if (str2 == "302")
                            {
                                return (str + " - Kupon/Dividenden");
                            }
                            if (str2 == "303")
                            {
                                return (str + " - Effekten");
                            }
                            if (str2 == "304")
                            {
                                return (str + " - Übertrag");
                            }
                            if (str2 == "305")
                            {
                                return (str + " - Namensschuldverschreibung");
                            }
                            if (str2 == "306")
                            {
                                return (str + " - Schuldschein");
                            }
                            if (str2 == "307")
                            {
                                return (str + " - Wertpapierzeichnung");
                            }
                            if (str2 == "308")
                            {
                                return (str + " - Handel von Bezugsrechten");
                            }
                            if (str2 == "309")
                            {
                                return (str + " - Handel von Bonusrechten");
                            }
                            if (str2 == "310")
                            {
                                return (str + " - Handel von Optionen");
                            }
                            if (str2 == "311")
                            {
                                return (str + " - Termingeschäfte");
                            }
                            if (str2 == "320")
                            {
                                return (str + " - Gebühren für Wertpapiergeschäfte");
                            }
                            if (str2 == "321")
                            {
                                return (str + " - Depotgebühren");
                            }
                            if (str2 == "330")
                            {
                                return (str + " - Erträge aus Wertpapieren");
                            }
                            if (str2 == "340")
                            {
                                return (str + " - Gutschrift für fällige Wertpapiere");
                            }
                            if (str2 == "399")
                            {
                                return (str + " - Storno");
                            }
                            // The 4xx codes cover foreign exchange, currency deposits, call money,
                            // options, swaps and precious metals.
                            if (str2 == "401")
                            {
                                return (str + " - Kassedevisen");
                            }
                            if (str2 == "402")
                            {
                                return (str + " - Termindevisen");
                            }
                            if (str2 == "403")
                            {
                                return (str + " - Reisedevisen");
                            }
                            if (str2 == "404")
                            {
                                return (str + " - Devisenscheck");
                            }
                            if (str2 == "405")
                            {
                                return (str + " - Finanzinnovationen");
                            }
                            if (str2 == "411")
                            {
                                return (str + " - Devisenkassa-Kauf");
                            }
                            if (str2 == "412")
                            {
                                return (str + " - Devisenkassa-Verkauf");
                            }
                            if (str2 == "413")
                            {
                                return (str + " - Devisentermin-Kauf");
                            }
                            if (str2 == "414")
                            {
                                return (str + " - Devisentermin-Verkauf");
                            }
                            if (str2 == "415")
                            {
                                return (str + " - FW-Tagegeld-Aktiv");
                            }
                            if (str2 == "416")
                            {
                                return (str + " - FW-Tagegeld-Passiv");
                            }
                            if (str2 == "417")
                            {
                                return (str + " - FW-Termingeld-Aktiv");
                            }
                            if (str2 == "418")
                            {
                                return (str + " - FW-Termingeld-Passiv");
                            }
                            if (str2 == "419")
                            {
                                return (str + " - Call-Geld-Aktiv");
                            }
                            if (str2 == "420")
                            {
                                return (str + " - Call-Geld-Passiv");
                            }
                            if (str2 == "421")
                            {
                                return (str + " - Optionen");
                            }
                            if (str2 == "422")
                            {
                                return (str + " - Swap");
                            }
                            if (str2 == "423")
                            {
                                return (str + " - Edelmetall-Ankauf");
                            }
                            if (str2 == "424")
                            {
                                return (str + " - Edelmetall-Verkauf");
                            }
                            // The 6xx codes cover instalments, repayment and loan interest; 602
                            // has no branch.
                            if (str2 == "601")
                            {
                                return (str + " - Einzug von Raten/Annuitäten");
                            }
                            if (str2 == "603")
                            {
                                return (str + " - Tilgung");
                            }
                            if (str2 == "604")
                            {
                                return (str + " - Darlehenszinsen");
                            }
                            // The 8xx codes hold account items: cards, fees, commissions,
                            // interest, savings and loan products, and other transactions.
                            if (str2 == "801")
                            {
                                return (str + " - Scheckkarte");
                            }
                            if (str2 == "802")
                            {
                                return (str + " - Scheckheft");
                            }
                            if (str2 == "803")
                            {
                                return (str + " - Depotverwahrung");
                            }
                            if (str2 == "804")
                            {
                                return (str + " - Dauerauftragsgebühren");
                            }
                            if (str2 == "805")
                            {
                                return (str + " - Abschluss");
                            }
                            if (str2 == "806")
                            {
                                return (str + " - Porto/Zustellgebühren");
                            }
                            if (str2 == "807")
                            {
                                return (str + " - Preise/Spesen");
                            }
                            if (str2 == "808")
                            {
                                return (str + " - Gebühren");
                            }
                            if (str2 == "809")
                            {
                                return (str + " - Provisionen");
                            }
                            if (str2 == "810")
                            {
                                return (str + " - Mahngebühren");
                            }
                            if (str2 == "811")
                            {
                                return (str + " - Kreditkosten");
                            }
                            if (str2 == "812")
                            {
                                return (str + " - Stundungszinsen");
                            }
                            if (str2 == "813")
                            {
                                return (str + " - Disagio");
                            }
                            if (str2 == "814")
                            {
                                return (str + " - Zinsen");
                            }
                            if (str2 == "815")
                            {
                                return (str + " - kapitalisierte Zinsen");
                            }
                            if (str2 == "816")
                            {
                                return (str + " - Zinssatzänderung");
                            }
                            if (str2 == "817")
                            {
                                return (str + " - Zinsberichtigung");
                            }
                            if (str2 == "818")
                            {
                                return (str + " - Abbuchung");
                            }
                            if (str2 == "819")
                            {
                                return (str + " - Bezüge");
                            }
                            // 820 has the same text as 304, and 899 the same as 399; only the code
                            // prefix tells them apart in the display.
                            if (str2 == "820")
                            {
                                return (str + " - Übertrag");
                            }
                            if (str2 == "821")
                            {
                                return (str + " - Telefon");
                            }
                            if (str2 == "822")
                            {
                                return (str + " - Auszahlplan");
                            }
                            if (str2 == "823")
                            {
                                return (str + " - Festgeld");
                            }
                            if (str2 == "824")
                            {
                                return (str + " - Leihgeld");
                            }
                            if (str2 == "825")
                            {
                                return (str + " - Universaldarlehen");
                            }
                            if (str2 == "826")
                            {
                                return (str + " - dynamisches Sparen");
                            }
                            if (str2 == "827")
                            {
                                return (str + " - Überschußsparen");
                            }
                            if (str2 == "828")
                            {
                                return (str + " - Sparbrief");
                            }
                            if (str2 == "829")
                            {
                                return (str + " - Sparplan");
                            }
                            if (str2 == "830")
                            {
                                return (str + " - Bonus");
                            }
                            if (str2 == "831")
                            {
                                return (str + " - alte Rechnung");
                            }
                            if (str2 == "832")
                            {
                                return (str + " - Hypothek");
                            }
                            if (str2 == "833")
                            {
                                return (str + " - Cash Concentrating (Buchung Hauptkonten)");
                            }
                            if (str2 == "834")
                            {
                                return (str + " - Cash Concentrating (Avisinfo. Nebenkonten)");
                            }
                            if (str2 == "835")
                            {
                                return (str + " - Sonstiger Geschäftsvorgang");
                            }
                            if (str2 == "836")
                            {
                                return (str + " - Reklamationsbuchung");
                            }
                            if (str2 == "888")
                            {
                                return (str + " - Euro-Umstellung");
                            }
                            if (str2 == "899")
                            {
                                return (str + " - Storno");
                            }
                        }
                        else
                        {
                            // "001" is answered here because the first test is negated; every
                            // other code goes through the chain above.
                            return (str + " - Inhaberschecks (nicht Euroscheck)");
                        }
                    }
                    // Any code without a branch, including gaps such as 007 or 602, is shown as
                    // the bare code.
                    return str;
                }
                // The flag is tested first; with it set, purpose text skips every branch and is
                // returned unchanged at the end.
                if (!this.DisableVerwendungszweckConverter && (propertyDescriptor.Name == "Verwendungszweck"))
                {
                    // Non-string values are turned into text with the invariant culture. The text
                    // is padded to 378 (0x17a) characters, room for seven lines of 54 (0x36)
                    // characters.
                    string str3 = Convert.ToString(value, CultureInfo.InvariantCulture).PadRight(0x17a, ' ');
                    // Breaks go in at 324, 270, 216, 162, 108 and 54. They are inserted from the
                    // highest position down because each insertion shifts everything after it by
                    // the length of Environment.NewLine, and going upward would move the later
                    // positions.
                    for (int i = 0x144; i > 0; i -= 0x36)
                    {
                        str3 = str3.Insert(i, Environment.NewLine);
                    }
                    // An empty array makes TrimEnd remove trailing white space, which drops the
                    // padding and the empty lines after the text. Example: 60 characters become 54
                    // characters, a line break and the remaining 6. Text longer than 378
                    // characters gets no padding and keeps everything past position 324 on its
                    // seventh line.
                    return str3.TrimEnd(new char[0]);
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
                            int num3 = ((int) value) % 100;
                            int num4 = (((int) value) / 100) % 100;
                            int num5 = ((int) value) / 0x2710;
                            return string.Format(CultureInfo.CurrentCulture, "{0:D2}.{1:D2}.{2:D4}", new object[] { num3, num4, num5 });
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
                    IBubiKontoauszug instance = context.Instance as IBubiKontoauszug;
                    if ((instance != null) && !string.IsNullOrEmpty(instance.BlattNr))
                    {
                        return string.Format(CultureInfo.CurrentCulture, "{0}/{1}", new object[] { value as string, instance.BlattNr });
                    }
                }
                else if (propertyDescriptor.Name == "PrimanotenNr")
                {
                    // The row's own PrimanotenNr is shown, trimmed, whatever value was passed; a
                    // missing or empty one leaves value unchanged.
                    IBubiKontoauszug auszug2 = context.Instance as IBubiKontoauszug;
                    if ((auszug2 != null) && !string.IsNullOrEmpty(auszug2.PrimanotenNr))
                    {
                        return auszug2.PrimanotenNr.Trim();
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
