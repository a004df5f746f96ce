/*
 * Turns one database row into a typed object of sixty values and moves those values between
 * objects. The reader-based Init walks a caller-supplied array of field codes in step with the
 * reader's columns, so one object type can be filled from queries that select any subset of
 * columns in any order. The second Init and the static Copy move all sixty properties through the
 * IAnlWertekontrolleView interface, so any implementation can be the source or the target.
 * GetComparer passes the caller's sort fields to a comparer used to sort lists of such objects.
 */
using System;

using System.CodeDom.Compiler;

using System.Collections;
using System.Collections.Generic;


using System.Data;


using System.Text;






using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region classes AnlWertekontrolleViewSmart

    /// <summary>
    /// Represents a data object of the business object AnlWertekontrolleView.
    /// </summary>
    public sealed partial class AnlWertekontrolleViewSmart : SmartDataObject, IAnlWertekontrolleView, IBaseObject
    {
        #region methods IAnlWertekontrolleView

        // Init(IDataReader) merged from AnlWertekontrolleViewSmart.AutoProperties.cs, the overlapping copy left out of the build.
		/// <summary>
		/// Copies the current row of reader into all properties strictly by ordinal position, so
		/// the column order of the view's select list is the contract. Moving or inserting a column
		/// shifts every later property and either fails with a cast error or silently stores a
		/// value in the wrong figure. The caller must already have called Read and got true. The
		/// caller also keeps ownership of the reader, which is neither advanced nor closed here.
		/// Each property is set exactly once, in declaration order.
		/// </summary>
		public override void Init(IDataReader reader) {
			// Columns 0 to 3 are the row key and are read without IsDBNull, so a NULL key makes
			// the typed getter fail instead of yielding a default.
			this.MdtId = reader.GetInt32(0);
			this.Bereich = reader.GetInt16(1);
			this.WjId = reader.GetInt16(2);
			this.WgId = reader.GetInt32(3);
			// From here on every nullable column follows one pattern: test IsDBNull, wrap the
			// typed value when present, otherwise use default(Nullable<T>), whose HasValue is
			// false. Example: column 4 holding 2 sets Status to 2, and column 4 holding NULL sets
			// Status to null.
			Nullable<short> FStatus;
			if (!reader.IsDBNull(4)) {
				FStatus = new Nullable<short>(reader.GetInt16(4));
			}
			else {
				// The local holds the empty nullable, so assigning it has the same effect as
				// assigning null.
				Nullable<short> empty = default(Nullable<short>);
				FStatus = empty;
			}
			this.Status = FStatus;
			Nullable<int> FKontoNr;
			if (!reader.IsDBNull(5)) {
				FKontoNr = new Nullable<int>(reader.GetInt32(5));
			}
			else {
				Nullable<int> empty = default(Nullable<int>);
				FKontoNr = empty;
			}
			this.KontoNr = FKontoNr;
			// Text columns become null on NULL and never an empty string, so callers must test for
			// null before using KBez, InventarNr, InventarBez or KontoNrKBez.
			this.KBez = reader.IsDBNull(6) ? null : reader.GetString(6);
			this.InventarNr = reader.IsDBNull(7) ? null : reader.GetString(7);
			this.InventarBez = reader.IsDBNull(8) ? null : reader.GetString(8);
			this.KontoNrKBez = reader.IsDBNull(9) ? null : reader.GetString(9);
			// The amount columns 10 to 19 and 27 to 59 are all read with GetDecimal. That getter
			// expects a decimal-typed column, and common providers do not convert a float or
			// double column to it.
			Nullable<decimal> FStandWjBegAhk;
			if (!reader.IsDBNull(10)) {
				FStandWjBegAhk = new Nullable<decimal>(reader.GetDecimal(10));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FStandWjBegAhk = empty;
			}
			// Because NULL stays null, C# lifted arithmetic passes it on: StandWjBegAhk 1000.00
			// plus a null ZugangAhk gives null, not 1000.00. Sums over these properties therefore
			// need GetValueOrDefault or ?? 0 wherever zero is meant.
			this.StandWjBegAhk = FStandWjBegAhk;
			Nullable<decimal> FZugangAhk;
			if (!reader.IsDBNull(11)) {
				FZugangAhk = new Nullable<decimal>(reader.GetDecimal(11));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FZugangAhk = empty;
			}
			this.ZugangAhk = FZugangAhk;
			Nullable<decimal> FAbgangAhk;
			if (!reader.IsDBNull(12)) {
				FAbgangAhk = new Nullable<decimal>(reader.GetDecimal(12));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FAbgangAhk = empty;
			}
			this.AbgangAhk = FAbgangAhk;
			Nullable<decimal> FUmbuchungPlusAhk;
			if (!reader.IsDBNull(13)) {
				FUmbuchungPlusAhk = new Nullable<decimal>(reader.GetDecimal(13));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FUmbuchungPlusAhk = empty;
			}
			this.UmbuchungPlusAhk = FUmbuchungPlusAhk;
			Nullable<decimal> FUmbuchungMinusAhk;
			if (!reader.IsDBNull(14)) {
				FUmbuchungMinusAhk = new Nullable<decimal>(reader.GetDecimal(14));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FUmbuchungMinusAhk = empty;
			}
			// Transfers arrive as separate plus and minus columns, 13 and 14 for costs; Init
			// stores each one as delivered and never changes its sign.
			this.UmbuchungMinusAhk = FUmbuchungMinusAhk;
			Nullable<decimal> FKumulierteAbschr;
			if (!reader.IsDBNull(15)) {
				FKumulierteAbschr = new Nullable<decimal>(reader.GetDecimal(15));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FKumulierteAbschr = empty;
			}
			// Columns 15 to 19 hold cumulated depreciation, its sum on additions, booked write-ups
			// and the book values. In the column order the year-end book value (18) comes before
			// the year-start one (19).
			this.KumulierteAbschr = FKumulierteAbschr;
			Nullable<decimal> FZugangAbschrSumme;
			if (!reader.IsDBNull(16)) {
				FZugangAbschrSumme = new Nullable<decimal>(reader.GetDecimal(16));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FZugangAbschrSumme = empty;
			}
			this.ZugangAbschrSumme = FZugangAbschrSumme;
			Nullable<decimal> FZuschrAhkSumme;
			if (!reader.IsDBNull(17)) {
				FZuschrAhkSumme = new Nullable<decimal>(reader.GetDecimal(17));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FZuschrAhkSumme = empty;
			}
			this.ZuschrAhkSumme = FZuschrAhkSumme;
			Nullable<decimal> FStandWjEndBW;
			if (!reader.IsDBNull(18)) {
				FStandWjEndBW = new Nullable<decimal>(reader.GetDecimal(18));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FStandWjEndBW = empty;
			}
			this.StandWjEndBW = FStandWjEndBW;
			Nullable<decimal> FStandWjBegBW;
			if (!reader.IsDBNull(19)) {
				FStandWjBegBW = new Nullable<decimal>(reader.GetDecimal(19));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FStandWjBegBW = empty;
			}
			this.StandWjBegBW = FStandWjBegBW;
			// Columns 20 to 27 switch from amounts to master data: branch number as int, cost
			// centre and cost unit as strings, acquisition date, depreciation type, total and
			// remaining useful life as int, and the residual percentage as decimal.
			Nullable<int> FFilialNr;
			if (!reader.IsDBNull(20)) {
				FFilialNr = new Nullable<int>(reader.GetInt32(20));
			}
			else {
				Nullable<int> empty = default(Nullable<int>);
				FFilialNr = empty;
			}
			this.FilialNr = FFilialNr;
			// Columns 21 and 22 must come from the view as character data; GetString does not
			// format a numeric column into text.
			this.KstNr = reader.IsDBNull(21) ? null : reader.GetString(21);
			this.KtrNr = reader.IsDBNull(22) ? null : reader.GetString(22);
			Nullable<System.DateTime> FAhkDatum;
			if (!reader.IsDBNull(23)) {
				FAhkDatum = new Nullable<System.DateTime>(reader.GetDateTime(23));
			}
			else {
				Nullable<System.DateTime> empty = default(Nullable<System.DateTime>);
				FAhkDatum = empty;
			}
			this.AhkDatum = FAhkDatum;
			this.AfAArt = reader.IsDBNull(24) ? null : reader.GetString(24);
			// The useful-life columns 25 and 26 are read with GetInt32, so the view has to deliver
			// them as four-byte integers.
			Nullable<int> FGesNd;
			if (!reader.IsDBNull(25)) {
				FGesNd = new Nullable<int>(reader.GetInt32(25));
			}
			else {
				Nullable<int> empty = default(Nullable<int>);
				FGesNd = empty;
			}
			this.GesNd = FGesNd;
			Nullable<int> FGesRestNd;
			if (!reader.IsDBNull(26)) {
				FGesRestNd = new Nullable<int>(reader.GetInt32(26));
			}
			else {
				Nullable<int> empty = default(Nullable<int>);
				FGesRestNd = empty;
			}
			this.GesRestNd = FGesRestNd;
			Nullable<decimal> FAfARestProz;
			if (!reader.IsDBNull(27)) {
				FAfARestProz = new Nullable<decimal>(reader.GetDecimal(27));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FAfARestProz = empty;
			}
			this.AfARestProz = FAfARestProz;
			// Columns 28 to 39 form the cost and depreciation block. It runs from the write-up on
			// costs and the year-end costs through year-start depreciation to the year's
			// depreciation on additions. That depreciation is split into regular, partial-value,
			// special and cost-deduction parts, followed by disposal and transfer movements,
			// write-up and year-end depreciation.
			Nullable<decimal> FZuschreibungAhk;
			if (!reader.IsDBNull(28)) {
				FZuschreibungAhk = new Nullable<decimal>(reader.GetDecimal(28));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FZuschreibungAhk = empty;
			}
			this.ZuschreibungAhk = FZuschreibungAhk;
			Nullable<decimal> FStandWjEndAhk;
			if (!reader.IsDBNull(29)) {
				FStandWjEndAhk = new Nullable<decimal>(reader.GetDecimal(29));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FStandWjEndAhk = empty;
			}
			// StandWjEndAhk from column 29 is stored as delivered and not checked against
			// StandWjBegAhk plus the movements; a row whose year-end figure differs from that sum
			// is kept unchanged.
			this.StandWjEndAhk = FStandWjEndAhk;
			Nullable<decimal> FStandWjBegAbschr;
			if (!reader.IsDBNull(30)) {
				FStandWjBegAbschr = new Nullable<decimal>(reader.GetDecimal(30));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FStandWjBegAbschr = empty;
			}
			this.StandWjBegAbschr = FStandWjBegAbschr;
			Nullable<decimal> FZugangAbschr;
			if (!reader.IsDBNull(31)) {
				FZugangAbschr = new Nullable<decimal>(reader.GetDecimal(31));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FZugangAbschr = empty;
			}
			this.ZugangAbschr = FZugangAbschr;
			Nullable<decimal> FZugangAbschrTeilwert;
			if (!reader.IsDBNull(32)) {
				FZugangAbschrTeilwert = new Nullable<decimal>(reader.GetDecimal(32));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FZugangAbschrTeilwert = empty;
			}
			this.ZugangAbschrTeilwert = FZugangAbschrTeilwert;
			Nullable<decimal> FZugangAbschrSoAfa;
			if (!reader.IsDBNull(33)) {
				FZugangAbschrSoAfa = new Nullable<decimal>(reader.GetDecimal(33));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FZugangAbschrSoAfa = empty;
			}
			this.ZugangAbschrSoAfa = FZugangAbschrSoAfa;
			Nullable<decimal> FZugangAbschrAhkAbzug;
			if (!reader.IsDBNull(34)) {
				FZugangAbschrAhkAbzug = new Nullable<decimal>(reader.GetDecimal(34));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FZugangAbschrAhkAbzug = empty;
			}
			this.ZugangAbschrAhkAbzug = FZugangAbschrAhkAbzug;
			Nullable<decimal> FAbgangAbschr;
			if (!reader.IsDBNull(35)) {
				FAbgangAbschr = new Nullable<decimal>(reader.GetDecimal(35));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FAbgangAbschr = empty;
			}
			this.AbgangAbschr = FAbgangAbschr;
			Nullable<decimal> FUmbuchungPlusAbschr;
			if (!reader.IsDBNull(36)) {
				FUmbuchungPlusAbschr = new Nullable<decimal>(reader.GetDecimal(36));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FUmbuchungPlusAbschr = empty;
			}
			this.UmbuchungPlusAbschr = FUmbuchungPlusAbschr;
			Nullable<decimal> FUmbuchungMinusAbschr;
			if (!reader.IsDBNull(37)) {
				FUmbuchungMinusAbschr = new Nullable<decimal>(reader.GetDecimal(37));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FUmbuchungMinusAbschr = empty;
			}
			this.UmbuchungMinusAbschr = FUmbuchungMinusAbschr;
			Nullable<decimal> FZuschreibungAbschr;
			if (!reader.IsDBNull(38)) {
				FZuschreibungAbschr = new Nullable<decimal>(reader.GetDecimal(38));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FZuschreibungAbschr = empty;
			}
			this.ZuschreibungAbschr = FZuschreibungAbschr;
			Nullable<decimal> FStandWjEndAbschr;
			if (!reader.IsDBNull(39)) {
				FStandWjEndAbschr = new Nullable<decimal>(reader.GetDecimal(39));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FStandWjEndAbschr = empty;
			}
			// Likewise StandWjEndAbschr from column 39 is stored as delivered, with no comparison
			// to StandWjBegAbschr and the depreciation movements of columns 31 to 38.
			this.StandWjEndAbschr = FStandWjEndAbschr;
			// Columns 40 to 47 are the book-value movements: addition, disposal, transfers in and
			// out, the three depreciation figures and the write-up on book value.
			Nullable<decimal> FZugangBW;
			if (!reader.IsDBNull(40)) {
				FZugangBW = new Nullable<decimal>(reader.GetDecimal(40));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FZugangBW = empty;
			}
			this.ZugangBW = FZugangBW;
			Nullable<decimal> FAbgangBW;
			if (!reader.IsDBNull(41)) {
				FAbgangBW = new Nullable<decimal>(reader.GetDecimal(41));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FAbgangBW = empty;
			}
			this.AbgangBW = FAbgangBW;
			Nullable<decimal> FUmbuchungPlusBW;
			if (!reader.IsDBNull(42)) {
				FUmbuchungPlusBW = new Nullable<decimal>(reader.GetDecimal(42));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FUmbuchungPlusBW = empty;
			}
			this.UmbuchungPlusBW = FUmbuchungPlusBW;
			Nullable<decimal> FUmbuchungMinusBW;
			if (!reader.IsDBNull(43)) {
				FUmbuchungMinusBW = new Nullable<decimal>(reader.GetDecimal(43));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FUmbuchungMinusBW = empty;
			}
			this.UmbuchungMinusBW = FUmbuchungMinusBW;
			Nullable<decimal> FAbschreibungBW;
			if (!reader.IsDBNull(44)) {
				FAbschreibungBW = new Nullable<decimal>(reader.GetDecimal(44));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FAbschreibungBW = empty;
			}
			this.AbschreibungBW = FAbschreibungBW;
			Nullable<decimal> FAbschreibungBWTeilwert;
			if (!reader.IsDBNull(45)) {
				FAbschreibungBWTeilwert = new Nullable<decimal>(reader.GetDecimal(45));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FAbschreibungBWTeilwert = empty;
			}
			this.AbschreibungBWTeilwert = FAbschreibungBWTeilwert;
			Nullable<decimal> FAbschreibungBWSoAfa;
			if (!reader.IsDBNull(46)) {
				FAbschreibungBWSoAfa = new Nullable<decimal>(reader.GetDecimal(46));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FAbschreibungBWSoAfa = empty;
			}
			this.AbschreibungBWSoAfa = FAbschreibungBWSoAfa;
			Nullable<decimal> FZuschreibungBW;
			if (!reader.IsDBNull(47)) {
				FZuschreibungBW = new Nullable<decimal>(reader.GetDecimal(47));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FZuschreibungBW = empty;
			}
			this.ZuschreibungBW = FZuschreibungBW;
			// Columns 48 to 55 form the special-item block, from the year-start balance through
			// additions, disposals, transfers, release and write-up to the year-end balance.
			Nullable<decimal> FStandWjBegSoPo;
			if (!reader.IsDBNull(48)) {
				FStandWjBegSoPo = new Nullable<decimal>(reader.GetDecimal(48));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FStandWjBegSoPo = empty;
			}
			this.StandWjBegSoPo = FStandWjBegSoPo;
			Nullable<decimal> FZugangSoPo;
			if (!reader.IsDBNull(49)) {
				FZugangSoPo = new Nullable<decimal>(reader.GetDecimal(49));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FZugangSoPo = empty;
			}
			this.ZugangSoPo = FZugangSoPo;
			Nullable<decimal> FAbgangSoPo;
			if (!reader.IsDBNull(50)) {
				FAbgangSoPo = new Nullable<decimal>(reader.GetDecimal(50));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FAbgangSoPo = empty;
			}
			this.AbgangSoPo = FAbgangSoPo;
			Nullable<decimal> FUmbuchungPlusSoPo;
			if (!reader.IsDBNull(51)) {
				FUmbuchungPlusSoPo = new Nullable<decimal>(reader.GetDecimal(51));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FUmbuchungPlusSoPo = empty;
			}
			this.UmbuchungPlusSoPo = FUmbuchungPlusSoPo;
			Nullable<decimal> FUmbuchungMinusSoPo;
			if (!reader.IsDBNull(52)) {
				FUmbuchungMinusSoPo = new Nullable<decimal>(reader.GetDecimal(52));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FUmbuchungMinusSoPo = empty;
			}
			this.UmbuchungMinusSoPo = FUmbuchungMinusSoPo;
			Nullable<decimal> FAbschreibungSoPoAufl;
			if (!reader.IsDBNull(53)) {
				FAbschreibungSoPoAufl = new Nullable<decimal>(reader.GetDecimal(53));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FAbschreibungSoPoAufl = empty;
			}
			this.AbschreibungSoPoAufl = FAbschreibungSoPoAufl;
			Nullable<decimal> FZuschreibungSoPo;
			if (!reader.IsDBNull(54)) {
				FZuschreibungSoPo = new Nullable<decimal>(reader.GetDecimal(54));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FZuschreibungSoPo = empty;
			}
			this.ZuschreibungSoPo = FZuschreibungSoPo;
			Nullable<decimal> FStandWjEndSoPo;
			if (!reader.IsDBNull(55)) {
				FStandWjEndSoPo = new Nullable<decimal>(reader.GetDecimal(55));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FStandWjEndSoPo = empty;
			}
			// Likewise StandWjEndSoPo from column 55 is taken as delivered, with no check against
			// the year-start special item and its movements.
			this.StandWjEndSoPo = FStandWjEndSoPo;
			// The last four columns, 56 to 59, carry the account-view transfer amounts for costs
			// and book value. Appending a new view column after 59 leaves this mapping intact, but
			// inserting one earlier shifts these four.
			Nullable<decimal> FUmbuchKontoPlusAhk;
			if (!reader.IsDBNull(56)) {
				FUmbuchKontoPlusAhk = new Nullable<decimal>(reader.GetDecimal(56));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FUmbuchKontoPlusAhk = empty;
			}
			this.UmbuchKontoPlusAhk = FUmbuchKontoPlusAhk;
			Nullable<decimal> FUmbuchKontoMinusAhk;
			if (!reader.IsDBNull(57)) {
				FUmbuchKontoMinusAhk = new Nullable<decimal>(reader.GetDecimal(57));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FUmbuchKontoMinusAhk = empty;
			}
			this.UmbuchKontoMinusAhk = FUmbuchKontoMinusAhk;
			Nullable<decimal> FUmbuchKontoPlusBW;
			if (!reader.IsDBNull(58)) {
				FUmbuchKontoPlusBW = new Nullable<decimal>(reader.GetDecimal(58));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FUmbuchKontoPlusBW = empty;
			}
			this.UmbuchKontoPlusBW = FUmbuchKontoPlusBW;
			Nullable<decimal> FUmbuchKontoMinusBW;
			if (!reader.IsDBNull(59)) {
				FUmbuchKontoMinusBW = new Nullable<decimal>(reader.GetDecimal(59));
			}
			else {
				Nullable<decimal> empty = default(Nullable<decimal>);
				FUmbuchKontoMinusBW = empty;
			}
			// Init overwrites every property on each call. Calling it again on the same instance
			// after the next Read therefore replaces all sixty values and leaves nothing from the
			// previous row.
			this.UmbuchKontoMinusBW = FUmbuchKontoMinusBW;
		}

        /// <summary>
        /// Initializes the AnlWertekontrolleViewSmart instance with the data read from the specified data reader object.
        /// </summary>
        /// <param name="reader">the data reader object positioned on the row to read</param>
        /// <param name="fieldArray">the meaning of each field in the reader</param>
        public override void Init(IDataReader reader, int[] fieldArray)
        {
            // The loop is driven by fieldArray, not by reader.FieldCount. Position i is both the
            // reader column index and the slot holding that column's field code. So fieldArray
            // must not be longer than the number of columns the reader returns, and reader columns
            // beyond its length are never read.
            for (int i = 0; i < fieldArray.Length; i++)
            {
                // Field codes 0 to 59 each name one property. For example, fieldArray {0, 6, 18}
                // puts column 0 into MdtId, column 1 into KBez and column 2 into StandWjEndBW, and
                // leaves every other property with the value it held before the call.
                int field = fieldArray[i];

                // There is no default branch, so a code outside 0 to 59 skips its column without
                // any error. If the same code appears twice, the later column overwrites the value
                // from the earlier one.
                switch (field)
                {
                    // Codes 0 to 3 fill non-nullable properties and call the typed getter with no
                    // IsDBNull check, so these columns are expected to always hold a value.
                    case 0:
                        this.MdtId = reader.GetInt32(i);
                        break;

                    case 1:
                        // Bereich and WjId are read with GetInt16, while MdtId and WgId are read
                        // with GetInt32. Each getter has to match the column's type in the query.
                        this.Bereich = reader.GetInt16(i);
                        break;

                    case 2:
                        this.WjId = reader.GetInt16(i);
                        break;

                    case 3:
                        this.WgId = reader.GetInt32(i);
                        break;

                    case 4:
                        // From code 4 on, every property is nullable. A database null becomes
                        // null, and any other value is read with the typed getter and wrapped, so
                        // an empty column stays distinct from zero.
                        this.Status = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<short>(reader.GetInt16(i));
                        break;

                    case 5:
                        // A null KontoNr column therefore yields null, not 0, and the same holds
                        // for FilialNr, GesNd and GesRestNd further down.
                        this.KontoNr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<int>(reader.GetInt32(i));
                        break;

                    case 6:
                        // Text columns follow the same rule and give null, not an empty string,
                        // when the column holds a database null.
                        this.KBez = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 7:
                        this.InventarNr = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 8:
                        this.InventarBez = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 9:
                        // KontoNrKBez is read from its own column; it is not built from KontoNr
                        // and KBez here.
                        this.KontoNrKBez = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 10:
                        // Amount columns are read with GetDecimal, so their scale and precision
                        // come through without a floating-point conversion.
                        this.StandWjBegAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 11:
                        this.ZugangAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 12:
                        this.AbgangAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 13:
                        this.UmbuchungPlusAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 14:
                        this.UmbuchungMinusAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 15:
                        this.KumulierteAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 16:
                        this.ZugangAbschrSumme = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 17:
                        this.ZuschrAhkSumme = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 18:
                        // Code 18 is StandWjEndBW and code 19 is StandWjBegBW. The codes follow
                        // this switch and not any naming pattern, so look them up here instead of
                        // inferring them from property names.
                        this.StandWjEndBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 19:
                        this.StandWjBegBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 20:
                        this.FilialNr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<int>(reader.GetInt32(i));
                        break;

                    case 21:
                        // KstNr and KtrNr are read as strings, unlike FilialNr just above, which
                        // is a nullable 32-bit integer.
                        this.KstNr = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 22:
                        this.KtrNr = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 23:
                        // AhkDatum is the only date column. GetDateTime returns the value as the
                        // reader supplies it, and no time zone conversion is done here.
                        this.AhkDatum = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<System.DateTime>(reader.GetDateTime(i));
                        break;

                    case 24:
                        this.AfAArt = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 25:
                        this.GesNd = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<int>(reader.GetInt32(i));
                        break;

                    case 26:
                        this.GesRestNd = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<int>(reader.GetInt32(i));
                        break;

                    case 27:
                        // AfARestProz is a decimal, while GesNd and GesRestNd before it are whole
                        // numbers read as 32-bit integers.
                        this.AfARestProz = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 28:
                        this.ZuschreibungAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 29:
                        this.StandWjEndAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 30:
                        this.StandWjBegAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 31:
                        this.ZugangAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 32:
                        this.ZugangAbschrTeilwert = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 33:
                        this.ZugangAbschrSoAfa = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 34:
                        this.ZugangAbschrAhkAbzug = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 35:
                        this.AbgangAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 36:
                        this.UmbuchungPlusAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 37:
                        this.UmbuchungMinusAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 38:
                        this.ZuschreibungAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 39:
                        this.StandWjEndAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 40:
                        // Codes 40 to 47 fill the BW group of amounts, and 48 to 55 fill the SoPo
                        // group. Every one of them uses the same null-to-null, value-to-decimal
                        // rule.
                        this.ZugangBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 41:
                        this.AbgangBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 42:
                        this.UmbuchungPlusBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 43:
                        this.UmbuchungMinusBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 44:
                        this.AbschreibungBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 45:
                        this.AbschreibungBWTeilwert = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 46:
                        this.AbschreibungBWSoAfa = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 47:
                        this.ZuschreibungBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 48:
                        this.StandWjBegSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 49:
                        this.ZugangSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 50:
                        this.AbgangSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 51:
                        this.UmbuchungPlusSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 52:
                        this.UmbuchungMinusSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 53:
                        this.AbschreibungSoPoAufl = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 54:
                        this.ZuschreibungSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 55:
                        this.StandWjEndSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 56:
                        // Codes 56 to 59 are the highest codes handled. A new property needs a new
                        // code here and a matching assignment in Copy, or neither way of filling
                        // the object sets it.
                        this.UmbuchKontoPlusAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 57:
                        this.UmbuchKontoMinusAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 58:
                        this.UmbuchKontoPlusBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 59:
                        // Once the last column has been handled, the loop ends with no check that
                        // any particular code was present. A row read with a short fieldArray is
                        // therefore only partly filled.
                        this.UmbuchKontoMinusBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;
                }
            }
        }

        /// <summary>
        /// Initializes the AnlWertekontrolleViewSmart instance based on the values of the IAnlWertekontrolleView object.
        /// </summary>
        /// <param name="item">object that implements the IAnlWertekontrolleView interface</param>
        public void Init(IAnlWertekontrolleView item)
        {
            // Passes this as the destination, so every property of this instance is overwritten
            // with item's values, nulls included. A null item causes a NullReferenceException on
            // the first property read in Copy.
            Copy(this, item);
        }

        /// <summary>
        /// Copies the values from one object to another.
        /// </summary>
        /// <param name="dest">destination object</param>
        /// <param name="src">source object</param>
        public static void Copy(IAnlWertekontrolleView dest, IAnlWertekontrolleView src)
        {
            // Assigns the sixty properties one at a time, in the order of the field codes used by
            // the reader-based Init, so code n and the n-th assignment name the same property.
            // Both dest and src must be non-null. If they are the same object, each assignment
            // writes back the value it just read.
            dest.MdtId = src.MdtId;
            dest.Bereich = src.Bereich;
            dest.WjId = src.WjId;
            dest.WgId = src.WgId;
            // From Status on, the properties are nullable, so a null in src becomes a null in dest
            // instead of being skipped.
            dest.Status = src.Status;
            dest.KontoNr = src.KontoNr;
            // String properties are assigned by reference, so dest and src then share the same
            // string instances, which cannot be changed in place.
            dest.KBez = src.KBez;
            dest.InventarNr = src.InventarNr;
            dest.InventarBez = src.InventarBez;
            dest.KontoNrKBez = src.KontoNrKBez;
            dest.StandWjBegAhk = src.StandWjBegAhk;
            dest.ZugangAhk = src.ZugangAhk;
            dest.AbgangAhk = src.AbgangAhk;
            dest.UmbuchungPlusAhk = src.UmbuchungPlusAhk;
            dest.UmbuchungMinusAhk = src.UmbuchungMinusAhk;
            dest.KumulierteAbschr = src.KumulierteAbschr;
            dest.ZugangAbschrSumme = src.ZugangAbschrSumme;
            dest.ZuschrAhkSumme = src.ZuschrAhkSumme;
            dest.StandWjEndBW = src.StandWjEndBW;
            dest.StandWjBegBW = src.StandWjBegBW;
            dest.FilialNr = src.FilialNr;
            dest.KstNr = src.KstNr;
            dest.KtrNr = src.KtrNr;
            // AhkDatum is a nullable DateTime, so this assignment copies the value itself and
            // nothing is shared between the two objects.
            dest.AhkDatum = src.AhkDatum;
            dest.AfAArt = src.AfAArt;
            dest.GesNd = src.GesNd;
            dest.GesRestNd = src.GesRestNd;
            dest.AfARestProz = src.AfARestProz;
            dest.ZuschreibungAhk = src.ZuschreibungAhk;
            dest.StandWjEndAhk = src.StandWjEndAhk;
            dest.StandWjBegAbschr = src.StandWjBegAbschr;
            dest.ZugangAbschr = src.ZugangAbschr;
            dest.ZugangAbschrTeilwert = src.ZugangAbschrTeilwert;
            dest.ZugangAbschrSoAfa = src.ZugangAbschrSoAfa;
            dest.ZugangAbschrAhkAbzug = src.ZugangAbschrAhkAbzug;
            dest.AbgangAbschr = src.AbgangAbschr;
            dest.UmbuchungPlusAbschr = src.UmbuchungPlusAbschr;
            dest.UmbuchungMinusAbschr = src.UmbuchungMinusAbschr;
            dest.ZuschreibungAbschr = src.ZuschreibungAbschr;
            dest.StandWjEndAbschr = src.StandWjEndAbschr;
            // The BW and SoPo amounts keep the same grouping and order as codes 40 to 55 in the
            // reader-based Init.
            dest.ZugangBW = src.ZugangBW;
            dest.AbgangBW = src.AbgangBW;
            dest.UmbuchungPlusBW = src.UmbuchungPlusBW;
            dest.UmbuchungMinusBW = src.UmbuchungMinusBW;
            dest.AbschreibungBW = src.AbschreibungBW;
            dest.AbschreibungBWTeilwert = src.AbschreibungBWTeilwert;
            dest.AbschreibungBWSoAfa = src.AbschreibungBWSoAfa;
            dest.ZuschreibungBW = src.ZuschreibungBW;
            dest.StandWjBegSoPo = src.StandWjBegSoPo;
            dest.ZugangSoPo = src.ZugangSoPo;
            dest.AbgangSoPo = src.AbgangSoPo;
            dest.UmbuchungPlusSoPo = src.UmbuchungPlusSoPo;
            dest.UmbuchungMinusSoPo = src.UmbuchungMinusSoPo;
            dest.AbschreibungSoPoAufl = src.AbschreibungSoPoAufl;
            dest.ZuschreibungSoPo = src.ZuschreibungSoPo;
            dest.StandWjEndSoPo = src.StandWjEndSoPo;
            // The last four assignments match codes 56 to 59. A property added to the interface
            // but not added here keeps its old value in dest after Init(IAnlWertekontrolleView).
            dest.UmbuchKontoPlusAhk = src.UmbuchKontoPlusAhk;
            dest.UmbuchKontoMinusAhk = src.UmbuchKontoMinusAhk;
            dest.UmbuchKontoPlusBW = src.UmbuchKontoPlusBW;
            dest.UmbuchKontoMinusBW = src.UmbuchKontoMinusBW;
        }
        #endregion

        #region static methods IAnlWertekontrolleView
        /// <summary>
        /// Returns an IComparer implementation that can be used to sort lists of IAnlWertekontrolleView qualifications.
        /// </summary>
        /// <param name="sortFields">the fields to sort by</param>
        public static IComparer<T> GetComparer<T>(SortField[] sortFields) where T : IAnlWertekontrolleView
        {
            // Each call builds a new comparer from the caller's sortFields, and the resulting
            // order depends only on those fields. The constraint on T lets the same method serve
            // any type that implements IAnlWertekontrolleView, for example when sorting a
            // List<AnlWertekontrolleViewSmart>.
            return new AnlWertekontrolleViewComparer<T>(sortFields);
        }
        #endregion
    }

    #endregion
}
