/*
 * Copies one result-set row into the properties of a consolidated fixed-asset summary object. Init
 * reads every column by a fixed ordinal, so the statement that feeds the reader must return
 * exactly this column order and these column types. The caller must position the reader on a row,
 * after a successful Read, before calling Init. The method only reads the current row and never
 * advances the reader, so one call fills one object.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    public sealed partial class AnlInventarSummenKonsTempSmart : Torderel.Irw.Kernel.SmartDataObject, IAnlInventarSummenKonsTemp, Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Ordinals 0 to 9 and 85 are read with no DBNull check, so the query must never return a
        /// database null in those columns. If it does, the typed getter fails and Init stops with
        /// the object only partly filled. Every other column is checked first, and its nullable
        /// property is set to null when the field is DBNull.
        /// </summary>
        public override void Init(System.Data.IDataReader reader) {
            this.ConnectionId = reader.GetInt32(0);
            this.InstanzId = reader.GetInt32(1);
            this.MdtId = reader.GetInt32(2);
            this.KonsMdtId = reader.GetInt32(3);
            // Bereich, InvSuTyp and WjId use GetInt16 while their neighbours use GetInt32. The
            // typed getters expect the column's own type rather than converting, so a change of
            // column type in the query must be matched by the getter at that ordinal.
            this.Bereich = reader.GetInt16(4);
            this.WgId = reader.GetInt32(5);
            this.GueltigAb = reader.GetDateTime(6);
            this.InvSuTyp = reader.GetInt16(7);
            this.GueltigBis = reader.GetDateTime(8);
            this.WjId = reader.GetInt16(9);
            // The cast to int? (and to decimal?, string, DateTime? and char? further down) gives
            // both branches of the conditional a common type; a plain null : int would not
            // compile. A DBNull field becomes null, not zero, so a missing amount stays distinct
            // from an amount of 0.
            this.Berater = reader.IsDBNull(10) ? (int?)null : reader.GetInt32(10);
            this.Mandant = reader.IsDBNull(11) ? (int?)null : reader.GetInt32(11);
            this.Name = reader.IsDBNull(12) ? (string)null : reader.GetString(12);
            this.FilialNr = reader.IsDBNull(13) ? (int?)null : reader.GetInt32(13);
            this.KontoNr = reader.IsDBNull(14) ? (int?)null : reader.GetInt32(14);
            // KstNr and KtrNr are read as strings, unlike the integer FilialNr and KontoNr just
            // before them, so these columns must be text in the query.
            this.KstNr = reader.IsDBNull(15) ? (string)null : reader.GetString(15);
            this.KtrNr = reader.IsDBNull(16) ? (string)null : reader.GetString(16);
            this.GesRestNd = reader.IsDBNull(17) ? (int?)null : reader.GetInt32(17);
            // From here the row is almost entirely nullable decimal amounts. The ordinals are not
            // grouped by meaning: AbgangAbschr sits at 18, ahead of the StandWjBegAhk block, and
            // StandWjEndBW at 52 comes after the SoPo block. Inserting or moving one column shifts
            // every later ordinal, so the query and all following reads must be renumbered
            // together.
            this.AbgangAbschr = reader.IsDBNull(18) ? (decimal?)null : reader.GetDecimal(18);
            this.StandWjBegAhk = reader.IsDBNull(19) ? (decimal?)null : reader.GetDecimal(19);
            this.AbgangAhk = reader.IsDBNull(20) ? (decimal?)null : reader.GetDecimal(20);
            this.ZugangAhk = reader.IsDBNull(21) ? (decimal?)null : reader.GetDecimal(21);
            this.UmbuchungPlusAhk = reader.IsDBNull(22) ? (decimal?)null : reader.GetDecimal(22);
            this.UmbuchungMinusAhk = reader.IsDBNull(23) ? (decimal?)null : reader.GetDecimal(23);
            this.StandWjEndAhk = reader.IsDBNull(24) ? (decimal?)null : reader.GetDecimal(24);
            this.StandWjBegAbschr = reader.IsDBNull(25) ? (decimal?)null : reader.GetDecimal(25);
            this.ZugangAbschr = reader.IsDBNull(26) ? (decimal?)null : reader.GetDecimal(26);
            this.ZugangAbschrTeilwert = reader.IsDBNull(27) ? (decimal?)null : reader.GetDecimal(27);
            this.ZugangSoPo = reader.IsDBNull(28) ? (decimal?)null : reader.GetDecimal(28);
            this.ZugangAbschrAhkAbzug = reader.IsDBNull(29) ? (decimal?)null : reader.GetDecimal(29);
            this.ZugangAbschrSumme = reader.IsDBNull(30) ? (decimal?)null : reader.GetDecimal(30);
            this.UmbuchungPlusAbschr = reader.IsDBNull(31) ? (decimal?)null : reader.GetDecimal(31);
            this.UmbuchungMinusAbschr = reader.IsDBNull(32) ? (decimal?)null : reader.GetDecimal(32);
            this.ZuschreibungAbschr = reader.IsDBNull(33) ? (decimal?)null : reader.GetDecimal(33);
            this.StandWjEndAbschr = reader.IsDBNull(34) ? (decimal?)null : reader.GetDecimal(34);
            this.StandWjBegBW = reader.IsDBNull(35) ? (decimal?)null : reader.GetDecimal(35);
            this.ZugangBW = reader.IsDBNull(36) ? (decimal?)null : reader.GetDecimal(36);
            this.AbgangBW = reader.IsDBNull(37) ? (decimal?)null : reader.GetDecimal(37);
            this.UmbuchungPlusBW = reader.IsDBNull(38) ? (decimal?)null : reader.GetDecimal(38);
            this.UmbuchungMinusBW = reader.IsDBNull(39) ? (decimal?)null : reader.GetDecimal(39);
            this.AbschreibungBW = reader.IsDBNull(40) ? (decimal?)null : reader.GetDecimal(40);
            this.AbschreibungBWTeilwert = reader.IsDBNull(41) ? (decimal?)null : reader.GetDecimal(41);
            this.AbschreibungBWSumme = reader.IsDBNull(42) ? (decimal?)null : reader.GetDecimal(42);
            this.ZuschreibungBW = reader.IsDBNull(43) ? (decimal?)null : reader.GetDecimal(43);
            this.StandWjBegSoPo = reader.IsDBNull(44) ? (decimal?)null : reader.GetDecimal(44);
            this.ZugangAbschrSoAfa = reader.IsDBNull(45) ? (decimal?)null : reader.GetDecimal(45);
            this.AbgangSoPo = reader.IsDBNull(46) ? (decimal?)null : reader.GetDecimal(46);
            this.UmbuchungPlusSoPo = reader.IsDBNull(47) ? (decimal?)null : reader.GetDecimal(47);
            this.UmbuchungMinusSoPo = reader.IsDBNull(48) ? (decimal?)null : reader.GetDecimal(48);
            this.AbschreibungSoPoAufl = reader.IsDBNull(49) ? (decimal?)null : reader.GetDecimal(49);
            this.ZuschreibungSoPo = reader.IsDBNull(50) ? (decimal?)null : reader.GetDecimal(50);
            this.StandWjEndSoPo = reader.IsDBNull(51) ? (decimal?)null : reader.GetDecimal(51);
            this.StandWjEndBW = reader.IsDBNull(52) ? (decimal?)null : reader.GetDecimal(52);
            this.AfaRestProz = reader.IsDBNull(53) ? (decimal?)null : reader.GetDecimal(53);
            this.AbschreibungBWSoAfa = reader.IsDBNull(54) ? (decimal?)null : reader.GetDecimal(54);
            this.ZugangSoPoSumme = reader.IsDBNull(55) ? (decimal?)null : reader.GetDecimal(55);
            this.UmbuchKontoPlusAhk = reader.IsDBNull(56) ? (decimal?)null : reader.GetDecimal(56);
            this.UmbuchKontoPlusBw = reader.IsDBNull(57) ? (decimal?)null : reader.GetDecimal(57);
            this.UmbuchKontoMinusAhk = reader.IsDBNull(58) ? (decimal?)null : reader.GetDecimal(58);
            this.UmbuchKontoMinusBw = reader.IsDBNull(59) ? (decimal?)null : reader.GetDecimal(59);
            // DatumBisAnzeige and SimAnzeige break the decimal run with a nullable date and a
            // single character read by GetChar into a char?, which becomes null when the field is
            // DBNull.
            this.DatumBisAnzeige = reader.IsDBNull(60) ? (System.DateTime?)null : reader.GetDateTime(60);
            this.SimAnzeige = reader.IsDBNull(61) ? (char?)null : reader.GetChar(61);
            // ZuschreibungAhk at 62 comes before the four ZuschreibungNA columns at 63 to 66,
            // which follow the order Abschr, Ahk, Bw, SoPo rather than the Ahk-first order used
            // elsewhere.
            this.ZuschreibungAhk = reader.IsDBNull(62) ? (decimal?)null : reader.GetDecimal(62);
            this.ZuschreibungNAAbschr = reader.IsDBNull(63) ? (decimal?)null : reader.GetDecimal(63);
            this.ZuschreibungNAAhk = reader.IsDBNull(64) ? (decimal?)null : reader.GetDecimal(64);
            this.ZuschreibungNABw = reader.IsDBNull(65) ? (decimal?)null : reader.GetDecimal(65);
            this.ZuschreibungNASoPo = reader.IsDBNull(66) ? (decimal?)null : reader.GetDecimal(66);
            this.ZugangAhkSumme = reader.IsDBNull(67) ? (decimal?)null : reader.GetDecimal(67);
            this.KumulierteAbschr = reader.IsDBNull(68) ? (decimal?)null : reader.GetDecimal(68);
            this.ZuschrAhkSumme = reader.IsDBNull(69) ? (decimal?)null : reader.GetDecimal(69);
            this.ZuschrBwSumme = reader.IsDBNull(70) ? (decimal?)null : reader.GetDecimal(70);
            this.ZuschrSopoSumme = reader.IsDBNull(71) ? (decimal?)null : reader.GetDecimal(71);
            this.ZuschrAbschrSumme = reader.IsDBNull(72) ? (decimal?)null : reader.GetDecimal(72);
            this.ZugAbschrKum = reader.IsDBNull(73) ? (decimal?)null : reader.GetDecimal(73);
            this.ZugAbschrSumKum = reader.IsDBNull(74) ? (decimal?)null : reader.GetDecimal(74);
            this.KalkZinsBetrag = reader.IsDBNull(75) ? (decimal?)null : reader.GetDecimal(75);
            this.KalkZins = reader.IsDBNull(76) ? (decimal?)null : reader.GetDecimal(76);
            // The eight KostX columns form a Plus group at 77 to 80 and a Minus group at 81 to 84.
            // Each group runs in the order Ahk, Abschreibung, Bw, Sopo, so a reordering in one
            // group must be mirrored in the other.
            this.KostXPlusAhk = reader.IsDBNull(77) ? (decimal?)null : reader.GetDecimal(77);
            this.KostXPlusAbschreibung = reader.IsDBNull(78) ? (decimal?)null : reader.GetDecimal(78);
            this.KostXPlusBw = reader.IsDBNull(79) ? (decimal?)null : reader.GetDecimal(79);
            this.KostXPlusSopo = reader.IsDBNull(80) ? (decimal?)null : reader.GetDecimal(80);
            this.KostXMinusAhk = reader.IsDBNull(81) ? (decimal?)null : reader.GetDecimal(81);
            this.KostXMinusAbschreibung = reader.IsDBNull(82) ? (decimal?)null : reader.GetDecimal(82);
            this.KostXMinusBw = reader.IsDBNull(83) ? (decimal?)null : reader.GetDecimal(83);
            this.KostXMinusSopo = reader.IsDBNull(84) ? (decimal?)null : reader.GetDecimal(84);
            // KonsWjId is the last column and, unlike the nullable amounts before it, required. It
            // is read with GetInt16 and no DBNull check, so a null here fails only after all the
            // other properties have already been set.
            this.KonsWjId = reader.GetInt16(85);
        }
    }
}
