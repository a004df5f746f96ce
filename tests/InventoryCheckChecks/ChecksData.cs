// The client-years the check tests run on: consultant 1000 (its office entry MdtId 100), fiscal year 2023
// (Year 20230101, period 20230101-20231231). Each client carries what one rule or one tool looks at.
namespace Torderel.Tests.InventoryCheckChecks
{
    /// <summary>
    /// Builds the INSERT statements behind ChecksDatabase. Each client's flags, master versions and
    /// bookings decide how the checks in ChecksOnDatabaseTests rate it.
    /// </summary>
    internal static class ChecksData
    {
        public const int Year = 20230101;
        public const int Locked = 101, Transfer = 102, Inactive = 103, JaForm = 104, Opos = 105,
            KtoFkt = 106, KtoFktBooked = 107, KtoFktKanz = 108, Uschl = 109, UschlBooked = 110, UschlOther = 111,
            UstKinds = 112, UstKindsBooked = 113, Rlz = 120, InvalidFkt = 130, Changes = 140;
        // Two fiscal years (2023 and 2024) in one period, account functions or tax keys in both, booked in 2024 only.
        public const int NextYear = 20240101, KtoFktYears = 8401, UschlYears = 8402;

        /// <summary>
        /// Only the clients listed here get the standard rows of the loop in Statements;
        /// KtoFktYears and UschlYears are left out because they get two yearly rows each further
        /// down.
        /// </summary>
        private static readonly int[] Clients = { Locked, Transfer, Inactive, JaForm, Opos, KtoFkt, KtoFktBooked, KtoFktKanz,
            Uschl, UschlBooked, UschlOther, UstKinds, UstKindsBooked, Rlz, InvalidFkt, Changes };

        /// <summary>
        /// Returns the statements in the order they must run. Every client row comes before the
        /// function, tax key and booking rows that refer to it by MdtId.
        /// </summary>
        public static string[] Statements()
        {
            var sql = new System.Collections.Generic.List<string>();
            // The office entry MdtId 100 with MdtNr 0; the office-wide account function inserted
            // later is attached to this MdtId.
            sql.Add("INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr, RecyclerNr) VALUES (100, 1000, 0, 0)");
            foreach (int c in Clients)
            {
                // Only the Locked client gets GesperrtBisWj = Year. A 0 here is written as SQL
                // NULL in the VerwaltI insert.
                int locked = c == Locked ? Year : 0;
                int transfer = c == Locked || c == Transfer ? 1 : 0;
                // These flags rely on the numeric order of the constants. Locked 101 through
                // Inactive 103 are inactive, and 101 to 104 get JABearbForm 2. So the Locked
                // client carries all four flags and JaForm only the last; for example, c = 102
                // gives transfer 1, inactive 1, jaForm 2, locked 0.
                int inactive = c >= Locked && c <= Inactive ? 1 : 0;
                int jaForm = c >= Locked && c <= JaForm ? 2 : 1;
                // MdtNr is MdtId minus 100, so client 105 becomes 5, which the Schnellinfo test
                // sees as 1000/5 and 'Mandant 5'.
                sql.Add(string.Format("INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr, RecyclerNr) VALUES ({0}, 1000, {1}, 0)", c, c - 100));
                sql.Add(string.Format("INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name, RecyclerNr, GesperrtBisWj, Inaktiv, Transferkennzeichen, JABearbForm) " +
                    "VALUES ({0}, 1000, {1}, {2}, 'Mandant {1}', 0, {3}, {4}, {5}, {6})", c, c - 100, Year, locked == 0 ? "NULL" : locked.ToString(), inactive, transfer, jaForm));
                // Six clients use individual account functions. UstKinds, UstKindsBooked and
                // Changes start without them, and only KtoFktKanz uses the office-wide ones.
                int indiv = c == KtoFkt || c == KtoFktBooked || c == Uschl || c == UschlBooked || c == UschlOther || c == InvalidFkt ? 1 : 0;
                int kanz = c == KtoFktKanz ? 1 : 0;
                // These three clients get two master versions joined at version 30: 10 to 30 with
                // VAT kind S, then 30 onward with I. For Changes the second version also switches
                // individual account-function use from 0 to 1.
                if (c == UstKinds || c == UstKindsBooked || c == Changes)
                {
                    sql.Add(AllgMdtDaten(c, 10, 30, "S", 0, 0));
                    sql.Add(AllgMdtDaten(c, 30, 2147483647, "I", c == Changes ? 1 : indiv, kanz));
                }
                else
                {
                    // A single version from 10 up to int.MaxValue, the largest value an int column
                    // holds, so no later version lies beyond it.
                    sql.Add(AllgMdtDaten(c, 10, 2147483647, "S", indiv, kanz));
                }
                // Every client gets transaction 10, the same number as the InsVersion of its
                // master rows.
                sql.Add(string.Format("INSERT INTO TORDEREL.u_dzs_TransLog (MdtId, TransNo, WJ, EntryTime) VALUES ({0}, 10, {1}, '2023-01-05 09:00:00')", c, Year));
                // Only the Rlz client gets 64, which the Rechnungslegungszweck tests expect to be
                // reported as IFRS; every other client gets 50.
                sql.Add(string.Format("INSERT INTO TORDEREL.u_irw_MdtDatenNumZus (MdtId, InsVersion, DelVersion, RLZDefault) VALUES ({0}, 0, 2147483647, {1})", c, c == Rlz ? 64 : 50));
            }
            // Open items: the JA-form client (stopped before), the OPOS client and the change-list client.
            sql.Add(OposRow(JaForm, 10));
            sql.Add(OposRow(Opos, 10));
            // The Changes client's OPOS row starts at version 50, matching its transaction 50
            // below.
            sql.Add(OposRow(Changes, 50));
            // Account functions: individual, individual with a booked movement under processing mark 3, office-wide.
            sql.Add(Fkt(KtoFkt, "I", 12000000, 12999999, 20, 3, 1, 0));
            sql.Add(Fkt(KtoFktBooked, "I", 12000000, 12999999, 20, 3, 1, 0));
            // Account 12000001 lies inside the function's range 12000000–12999999, which makes
            // that function a booked one.
            sql.Add("INSERT INTO TORDEREL.u_irw_KontoBewegung (MdtId, WJ, KontoNummer) VALUES (" + KtoFktBooked + ", " + Year + ", 12000001)");
            sql.Add(Vkz(KtoFktBooked, 3, 1, 2147483647));
            // The office-wide function 'K' hangs on office entry 100, not on a client, and covers
            // 14000000–14999999.
            sql.Add(Fkt(100, "K", 14000000, 14999999, 20, 3, 2, 0));
            // Tax keys: 55 (in 50-59), 55 with a booked voucher under processing mark 1, 45 (outside).
            sql.Add(UschlRow(Uschl, 55));
            sql.Add(UschlRow(UschlBooked, 55));
            // A voucher using tax key 55 in the same year makes this client's key a booked one.
            sql.Add("INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Umsatzsteuerschluesselnummer) VALUES (" + UschlBooked + ", " + Year + ", 55)");
            sql.Add(Vkz(UschlBooked, 1, 1, 2147483647));
            // Key 45 lies outside 50–59, and the Bestandsaufbau test expects status 0 and 'OK' for
            // this client.
            sql.Add(UschlRow(UschlOther, 45));
            // Two VAT kinds in the period; the second client's first version is already processed (mark 2).
            sql.Add(Vkz(UstKindsBooked, 2, 1, 2147483647));
            // Function plan: one valid function and one of main-function type 5, which does not exist.
            sql.Add(Fkt(InvalidFkt, "I", 12000000, 12999999, 20, 3, 1, 0));
            // The function plan report must list this range as having a wrong main-function type
            // and must leave out the valid 12000000 range.
            sql.Add(Fkt(InvalidFkt, "I", 13000000, 13099999, 20, 5, 7, 0));
            // Change list and export: a fixed and an open booking batch, VAT kind and account-function usage changed
            // in version 30, an account function inserted in version 40, OPOS in version 50; marks 1 and 2.
            sql.Add(Stapel(Changes, 501, "1", "Januar", "1", "'2023-02-10 12:00:00'", "1", 1));
            sql.Add(Stapel(Changes, 502, "2", "Februar", "NULL", "NULL", "NULL", 0));
            // Mark 1 covers versions 1 to 25 and mark 2 runs from 25, so the changes of versions
            // 30, 40 and 50 all fall under mark 2.
            sql.Add(Vkz(Changes, 1, 1, 25));
            sql.Add(Vkz(Changes, 2, 25, 2147483647));
            sql.Add("INSERT INTO TORDEREL.u_dzs_TransLog (MdtId, TransNo, WJ, EntryTime) VALUES (" + Changes + ", 30, " + Year + ", '2023-03-01 09:00:00')");
            sql.Add("INSERT INTO TORDEREL.u_dzs_TransLog (MdtId, TransNo, WJ, EntryTime) VALUES (" + Changes + ", 40, " + Year + ", '2023-04-01 09:00:00')");
            sql.Add("INSERT INTO TORDEREL.u_dzs_TransLog (MdtId, TransNo, WJ, EntryTime) VALUES (" + Changes + ", 50, " + Year + ", '2023-05-01 09:00:00')");
            sql.Add("INSERT INTO TORDEREL.u_krw_2203 (MdtId, WJ, SkiKtoFkt, KtoVon, KtoBis, InsVersion, DelVersion, HFTyp, HFNr, FE, StRechTyp, F2Proz, F2ProzNks, F2Kto1, F2Kto2) " +
                "VALUES (" + Changes + ", " + Year + ", 'I', 12000000, 12999999, 40, 2147483647, 3, 1, 0, 1, 1950, 2, 0, 0)");
            foreach (int c in new[] { KtoFktYears, UschlYears })
            {
                // Unlike the loop clients, these take their own MdtId as MdtNr, and each gets one
                // VerwaltI row per fiscal year.
                sql.Add(string.Format("INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr, RecyclerNr) VALUES ({0}, 1000, {0}, 0)", c));
                foreach (int wj in new[] { Year, NextYear })
                    sql.Add(string.Format("INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name, RecyclerNr, GesperrtBisWj, Inaktiv, Transferkennzeichen, JABearbForm) " +
                        "VALUES ({0}, 1000, {0}, {1}, 'Mandant {0}', 0, NULL, 0, 0, 1)", c, wj));
                // DatumBis 20241231 stretches the single master version over both years.
                sql.Add(AllgMdtDaten(c, 10, 2147483647, "S", 1, 0, 20241231));
            }
            foreach (int wj in new[] { Year, NextYear })
            {
                sql.Add(Fkt(KtoFktYears, "I", 12000000, 12999999, 20, 3, 1, 0, wj));
                sql.Add(UschlRow(UschlYears, 55, wj));
            }
            // The booking exists only in 2024, so the 2023 row rates 1 and the 2024 row rates 2.
            sql.Add("INSERT INTO TORDEREL.u_irw_KontoBewegung (MdtId, WJ, KontoNummer) VALUES (" + KtoFktYears + ", " + NextYear + ", 12000001)");
            // Vkz always writes WJ = Year, so the processing mark of these clients sits under 2023
            // even though the booking is in 2024.
            sql.Add(Vkz(KtoFktYears, 3, 1, 2147483647));
            sql.Add("INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Umsatzsteuerschluesselnummer) VALUES (" + UschlYears + ", " + NextYear + ", 55)");
            sql.Add(Vkz(UschlYears, 1, 1, 2147483647));
            return sql.ToArray();
        }

        /// <summary>
        /// The placeholders are not in order: {7} fills DatumBis from bis, which defaults to the
        /// end of 2023. WjAnf 101, WjEnd 1231 and Skr 3 reappear as ';101;1231;3;' in the export
        /// test.
        /// </summary>
        private static string AllgMdtDaten(int c, int ins, int del, string ust, int indiv, int kanz, int bis = 20231231)
        {
            return string.Format("INSERT INTO TORDEREL.u_irw_AllgemeineMdtDaten (MdtId, DatumVon, DatumBis, InsVersion, DelVersion, WjAnf, WjEnd, Skr, " +
                "NutzungSKRFolgejahr, LaengeSachKtoNr, NutzungKtoFktIndiv, NutzungKtoFktKanz, NutzungAnspFktIndv, NutzungAnspFktKanz, NutzungAnspFktStand, " +
                "BranchenloesungsId, UStBesteuerungsArt, AufhebBelegdatumspruef, NationalesRecht, Basiswaehrung, NutzungNaturalbuchfuehrung, NutzungFinanzrechnung) " +
                "VALUES ({0}, {1}, {7}, {2}, {3}, 101, 1231, '3', 0, 4, {4}, {5}, 0, 0, 0, 0, '{6}', 0, 'DE', 'EUR', 0, 0)", c, Year, ins, del, indiv, kanz, ust, bis);
        }

        private static string OposRow(int c, int ins)
        {
            // Open-ended to 99991231; OpKontengruppe1 10000 is what the export test finds as
            // ';10000;'.
            return string.Format("INSERT INTO TORDEREL.u_irw_OposMandantendaten (MdtId, DatumVon, DatumBis, InsVersion, DelVersion, OposNutzen, OpKontengruppe1, Zahlart1Tage) " +
                "VALUES ({0}, {1}, 99991231, {2}, 2147483647, 1, 10000, 14)", c, Year, ins);
        }

        /// <summary>
        /// wj defaults to Year; only the two-year clients pass NextYear. DelVersion is fixed at
        /// int.MaxValue and the StRechTyp and F2 columns at 0.
        /// </summary>
        private static string Fkt(int mdtId, string ski, int von, int bis, int ins, int hfTyp, int hfNr, int fe, int wj = Year)
        {
            return string.Format("INSERT INTO TORDEREL.u_krw_2203 (MdtId, WJ, SkiKtoFkt, KtoVon, KtoBis, InsVersion, DelVersion, HFTyp, HFNr, FE, StRechTyp, F2Proz, F2ProzNks, F2Kto1, F2Kto2) " +
                "VALUES ({0}, {1}, '{2}', {3}, {4}, {5}, 2147483647, {6}, {7}, {8}, 0, 0, 0, 0, 0)", mdtId, wj, ski, von, bis, ins, hfTyp, hfNr, fe);
        }

        private static string UschlRow(int mdtId, int uschl, int wj = Year)
        {
            // Every tax key row starts at version 20 with main function type 3, number 1.
            return string.Format("INSERT INTO TORDEREL.u_krw_2003 (MdtId, WJ, USchl, InsVersion, DelVersion, HFTyp, HFNr, FE, StRechTyp, F2Proz, F2ProzNks, F2Kto1, F2Kto2) " +
                "VALUES ({0}, {1}, {2}, 20, 2147483647, 3, 1, 0, 0, 0, 0, 0, 0)", mdtId, wj, uschl);
        }

        private static string Vkz(int mdtId, int vkz, int ins, int del)
        {
            // Bereichsnummer is always 0 and WJ always Year, whatever client is passed.
            return string.Format("INSERT INTO TORDEREL.u_irw_HoechstesVkz (MdtId, WJ, Bereichsnummer, Verarbeitungskennzeichen, InsVersion, DelVersion) " +
                "VALUES ({0}, {1}, 0, {2}, {3}, {4})", mdtId, Year, vkz, ins, del);
        }

        /// <summary>
        /// nr and bez are quoted by the format, but fsNr, fsDatum and fsVkz are inserted as given.
        /// Callers must pass NULL unquoted or a date already wrapped in quotes.
        /// </summary>
        private static string Stapel(int mdtId, int id, string nr, string bez, string fsNr, string fsDatum, string fsVkz, int bearbStatus)
        {
            return string.Format("INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, InsVersion, DelVersion, StapelIdentifikator, Stapelnummer, Stapelbezeichnung, " +
                "Stapelkategorie, Bearbeitungsstatus, Festschreibenummer, Festschreibedatum, FestschreibeVkz) " +
                "VALUES ({0}, {1}, 0, 2147483647, {2}, '{3}', '{4}', 10, {5}, {6}, {7}, {8})", mdtId, Year, id, nr, bez, bearbStatus, fsNr, fsDatum, fsVkz);
        }
    }
}
