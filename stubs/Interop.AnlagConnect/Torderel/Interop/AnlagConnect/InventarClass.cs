// Stand-in for the AnlagConnect engine's coclass InventarClass (COM, not rebuilt).
// Only the members the Anlag business layer calls. The record fields hold what they are given for the selected
// asset (WgId): SelectInventar loads the asset's row of torderel.u_anl_InventarStamm (client and year of SetOb)
// in the engine's database (an empty number or change flag reads 0), Save writes the fields back into the columns
// of the same name (ErrorCode 1 for a value its column can't take: a text that is no number or no date, a number too
// big, one the database refuses); the combo lists come from torderel.u_anl_Texte. Other actions report success.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace Torderel.Interop.AnlagConnect
{
    public class InventarClass
    {
        private static readonly CultureInfo German = new CultureInfo("de-DE");

        /// <summary>The fields of the selected asset, by property name.</summary>
        private Dictionary<string, object> record = new Dictionary<string, object>();

        /// <summary>The area (Bereich) of InitBereich/ChangeBereich, 0 until one is given: the asset's first row.</summary>
        private short bereich;

        private T Get<T>([CallerMemberName] string name = null)
        {
            object value;
            return record.TryGetValue(name, out value) ? (T)value : (T)(typeof(T) == typeof(string) ? null : ToInterop(DBNull.Value, typeof(T)));
        }

        private void Set(object value, [CallerMemberName] string name = null)
        {
            record[name] = value;
        }
        public string AbgWj { get { return Get<string>(); } set { Set(value); } }
        public string AbwAhkBetrag { get { return Get<string>(); } set { Set(value); } }
        public string AendDat { get { return Get<string>(); } set { Set(value); } }
        public short AfaArt { get { return Get<short>(); } set { Set(value); } }
        public short AfaArtAlt { get { return Get<short>(); } set { Set(value); } }
        public string AfaAusweis { get { return Get<string>(); } set { Set(value); } }
        public string AfaBeginnDatum { get { return Get<string>(); } set { Set(value); } }
        public string AfaBegNa { get { return Get<string>(); } set { Set(value); } }
        public string AfaProz { get { return Get<string>(); } set { Set(value); } }
        public object AfaProzFlag { get { return Get<object>(); } set { Set(value); } }
        public string AfsBez { get { return Get<string>(); } set { Set(value); } }
        public string AhkBetrag { get { return Get<string>(); } set { Set(value); } }
        public string AhkDatum { get { return Get<string>(); } set { Set(value); } }
        public string AltWaehrung { get { return Get<string>(); } set { Set(value); } }
        public string AltWkz { get { return Get<string>(); } set { Set(value); } }
        public string AnhalteProz { get { return Get<string>(); } set { Set(value); } }
        public string AnmId { get { return Get<string>(); } set { Set(value); } }
        public string Basisjahr { get { return Get<string>(); } set { Set(value); } }
        public string Basiswaehrung { get { return Get<string>(); } set { Set(value); } }
        public string Basiswert { get { return Get<string>(); } set { Set(value); } }
        public void BereicheDuplizierenButtonClick(bool p0) { }
        public string BescheidDat1 { get { return Get<string>(); } set { Set(value); } }
        public string BescheidDat2 { get { return Get<string>(); } set { Set(value); } }
        public string Bestelldatum { get { return Get<string>(); } set { Set(value); } }
        public string BewegDatum { get { return Get<string>(); } set { Set(value); } }
        public string Bezugsgroesse1 { get { return Get<string>(); } set { Set(value); } }
        public string Bezugsgroesse2 { get { return Get<string>(); } set { Set(value); } }
        public string Bezugswert1 { get { return Get<string>(); } set { Set(value); } }
        public string Bezugswert2 { get { return Get<string>(); } set { Set(value); } }
        public string Bmgl { get { return Get<string>(); } set { Set(value); } }
        public string BmglDatum { get { return Get<string>(); } set { Set(value); } }
        public string BmglNd { get { return Get<string>(); } set { Set(value); } }
        public string BmglProz { get { return Get<string>(); } set { Set(value); } }
        public string BuchSoAbschrBetrag { get { return Get<string>(); } set { Set(value); } }
        public string BuchTxt { get { return Get<string>(); } set { Set(value); } }
        public string BuchungSopo { get { return Get<string>(); } set { Set(value); } }
        public bool ChangeBereich(short p0) { bereich = p0; return true; }
        public bool ConvertStringToStringWithTrennmarke(ref string p0, string p1) { return true; }
        public bool DuplicateLastControl(int p0) { return true; }
        public string Einheit { get { return Get<string>(); } set { Set(value); } }
        public bool EnableAfaBegCombo { get; set; }
        public bool EnableAfaBegDatum { get; set; }
        public bool EnableAfaBegNa { get; set; }
        public bool EnableAfaProz { get; set; }
        public bool EnableBasiswert { get; set; }
        public bool EnableBewegDatum { get; set; }
        public bool EnableBmglfelder { get; set; }
        public bool EnableBuchTxt { get; set; }
        public bool EnableBuchungSoPo { get; set; }
        public bool EnableBuchwert { get; set; }
        public bool EnableButtonBew { get; set; }
        public bool EnableButtonVortragAhkBetrag { get; set; }
        public bool EnableErhAfaFelder { get; set; }
        public bool EnableErhAktSSBetrag { get; set; }
        public bool EnableErhAktSSProz { get; set; }
        public bool EnableErhFreieAfaText { get; set; }
        public bool EnableErhIndLfdJahrBetrag { get; set; }
        public bool EnableErhIndLfdJahrProz { get; set; }
        public bool EnableErhJBisZuBetrag { get; set; }
        public bool EnableErhJBisZuProz { get; set; }
        public bool EnableErhLimit7b { get; set; }
        public bool EnableErhRestBegZeit { get; set; }
        public bool EnableErhSAfaGes { get; set; }
        public bool EnableErhSAfaGesProz { get; set; }
        public bool EnableFestwertFelder { get; set; }
        public bool EnableGlAfaBetrag { get; set; }
        public bool EnableKalkBewertungIndTabFields { get; set; }
        public bool EnableLeistungFelder { get; set; }
        public bool EnableNachholung { get; set; }
        public bool EnableNAfa { get; set; }
        public bool EnableNd { get; set; }
        public bool EnableRestwert { get; set; }
        public bool EnableSAfa { get; set; }
        public bool EnableSAfaArt { get; set; }
        public bool EnableSAfaAufgeloeVj { get; set; }
        public bool EnableSAfaAufzuLj { get; set; }
        public bool EnableSAfaBerueck { get; set; }
        public bool EnableSAfaBetragProz { get; set; }
        public bool EnableSAfaFelder { get; set; }
        public bool EnableSAfaFreieAfaText { get; set; }
        public bool EnableSAfaGes { get; set; }
        public bool EnableSAfaGesProz { get; set; }
        public bool EnableSAfaRestBegZeit { get; set; }
        public bool EnableSchrottwert { get; set; }
        public bool EnableSubstanzFelder { get; set; }
        public bool EnableUebDegLin { get; set; }
        public bool EnableVermoegensart { get; set; }
        public bool EnableVortragSAfaAufgeVj { get; set; }
        public string ErAfaAhkProzLj { get { return Get<string>(); } set { Set(value); } }
        public string ErAfaLj { get { return Get<string>(); } set { Set(value); } }
        public string ErhFreieAfaText { get { return Get<string>(); } set { Set(value); } }
        public string ErhLimit7b { get { return Get<string>(); } set { Set(value); } }
        public string ErhRestBegZeit { get { return Get<string>(); } set { Set(value); } }
        public string ErhSAfaGes { get { return Get<string>(); } set { Set(value); } }
        public string ErhSAfaGesProz { get { return Get<string>(); } set { Set(value); } }
        public string ErlAfaArt { get { return Get<string>(); } set { Set(value); } }
        public short ErrorCode { get; set; }
        public bool ExistInventarInWJ(short p0) { return true; }
        public string Festwert { get { return Get<string>(); } set { Set(value); } }
        public string FilialNr { get { return Get<string>(); } set { Set(value); } }
        public int FirstDuplicateColIndError { get; set; }
        public string FlurNr { get { return Get<string>(); } set { Set(value); } }
        public void Freigeben(int p0) { lock (Engine.Locks) { Engine.Locks.Remove(Engine.LockKey(p0)); } }
        public string GeplAhkUeb { get { return Get<string>(); } set { Set(value); } }
        public string GesAbMenge { get { return Get<string>(); } set { Set(value); } }
        public string GesNd { get { return Get<string>(); } set { Set(value); } }
        public object GesNdFlag { get { return Get<object>(); } set { Set(value); } }
        public bool GetAfaRechnenParams(out int p0, out int p1, out short p2, out short p3, out string p4, out string p5, out string p6) { p0 = default(int); p1 = default(int); p2 = default(short); p3 = default(short); p4 = default(string); p5 = default(string); p6 = default(string); return true; }
        public short GetBereich(short p0) { return default(short); }
        public string GlAfaBetrag { get { return Get<string>(); } set { Set(value); } }
        public string Herkunftsart { get { return Get<string>(); } set { Set(value); } }
        public string Hinweise { get { return Get<string>(); } set { Set(value); } }
        public string IndAnBwG1 { get { return Get<string>(); } set { Set(value); } }
        public string IndAnBwG2 { get { return Get<string>(); } set { Set(value); } }
        public string IndAnDat1 { get { return Get<string>(); } set { Set(value); } }
        public string IndAnDat2 { get { return Get<string>(); } set { Set(value); } }
        public string IndTabNr { get { return Get<string>(); } set { Set(value); } }
        public void Init() { record = new Dictionary<string, object>(); WgId = 0; }
        public void InitBereich(short p0) { bereich = p0; }
        public string InventarBez { get { return Get<string>(); } set { Set(value); } }
        public string InventarNr { get { return Get<string>(); } set { Set(value); } }
        public void Inventarnummernvergabe() { }
        public string Inventurdatum { get { return Get<string>(); } set { Set(value); } }
        public bool IsAfaArtGueltig(bool p0, short p1) { return true; }
        public bool IsBereichAnlegen(int p0) { return true; }
        public bool IsBereichDuplizieren(int p0) { return true; }
        public bool IsBmglDeleted() { return true; }
        public bool IsPanelBmglVisible { get; set; }
        public bool IsPanelErhAbsetzungVisible { get; set; }
        public bool IsPanelFestAfaVisible { get; set; }
        public bool IsPanelKalkBewertungVisible { get; set; }
        public bool IsPanelLeistAfaVisible { get; set; }
        public bool IsPanelSAfaVisible { get; set; }
        public bool IsPanelSubstAfaVisible { get; set; }
        /// <summary>"number|text|number|text..." of the depreciation types of the area (AfaArtSteu, AfaArtKalk, else AfaArtHand).</summary>
        public string ItemsComboAfaArt
        {
            get { return Texte(bereich == 30 ? "AfaArtSteu" : bereich == 40 ? "AfaArtKalk" : "AfaArtHand", true); }
        }

        public string ItemsComboAfaBeg { get { return Texte("AfaBeg", false); } }
        public string ItemsComboBewegung { get { return Texte("Bewegung", false); } }
        public string ItemsComboSAfaArt { get { return Texte("SAfaArt", false); } }
        public string ItemsComboVermoegensart { get { return Texte("Vermoegensart", false); } }
        public string JaAbMenge { get { return Get<string>(); } set { Set(value); } }
        public string KalkZins { get { return Get<string>(); } set { Set(value); } }
        public string KontoNr { get { return Get<string>(); } set { Set(value); } }
        public string Kost1 { get { return Get<string>(); } set { Set(value); } }
        public string Kost2 { get { return Get<string>(); } set { Set(value); } }
        public string Kurs { get { return Get<string>(); } set { Set(value); } }
        public string LebAkte { get { return Get<string>(); } set { Set(value); } }
        public string LEinheitBez { get { return Get<string>(); } set { Set(value); } }
        public string LEinheitBj { get { return Get<string>(); } set { Set(value); } }
        public string LEinheitNd { get { return Get<string>(); } set { Set(value); } }
        public string LEinheitPreis { get { return Get<string>(); } set { Set(value); } }
        public string LEinheitVerbr { get { return Get<string>(); } set { Set(value); } }
        public string LieferantenNr { get { return Get<string>(); } set { Set(value); } }
        public string Menge { get { return Get<string>(); } set { Set(value); } }
        public string Nachholung { get { return Get<string>(); } set { Set(value); } }
        public string NAfa { get { return Get<string>(); } set { Set(value); } }
        public string NeuGebraucht { get { return Get<string>(); } set { Set(value); } }
        public string Nutzungsart { get { return Get<string>(); } set { Set(value); } }
        public bool PlausiAbwAhkBetrag() { return true; }
        public bool PlausiAfaArt() { return true; }
        public bool PlausiAfaArtAlt() { return true; }
        public bool PlausiAfaAusweis() { return true; }
        public bool PlausiAfaBeginnCombo() { return true; }
        public bool PlausiAfaBeginnDatum() { return true; }
        public bool PlausiAfaProz() { return true; }
        public bool PlausiAhkBetrag() { return true; }
        public int PlausiAhkDatum() { return default(int); }
        public bool PlausiBasisjahr(int p0, out bool p1) { p1 = default(bool); return true; }
        public bool PlausiBasiswert() { return true; }
        public bool PlausiBewegDatum() { return true; }
        public bool PlausiBmglBetrag() { return true; }
        public bool PlausiBmglDatum() { return true; }
        public bool PlausiBmglNd() { return true; }
        public bool PlausiBmglProz() { return true; }
        public bool PlausiComboBewegung() { return true; }
        public bool PlausiErhAfaAhkProzLj() { return true; }
        public bool PlausiErhAfaLj() { return true; }
        public bool PlausiErhRestBegZeit() { return true; }
        public bool PlausiErhSAfaGes() { return true; }
        public bool PlausiErhSAfaGesProz() { return true; }
        public bool PlausiFestwert() { return true; }
        public bool PlausiIndTabNr() { return true; }
        public bool PlausiKalkZins() { return true; }
        public bool PlausiKontoNr(bool p0) { return true; }
        public bool PlausiLEinheit(int p0) { return true; }
        public bool PlausiLEinheitPreis() { return true; }
        public bool PlausiNAfa() { return true; }
        public bool PlausiNd() { return true; }
        public bool PlausiRestwert() { return true; }
        public bool PlausiSAfa() { return true; }
        public bool PlausiSAfaArt() { return true; }
        public bool PlausiSAfaProz1() { return true; }
        public bool PlausiSAfaRestBegZeit() { return true; }
        public bool PlausiSAfaSAfaGes() { return true; }
        public bool PlausiSAfaSAfaGesProz() { return true; }
        public bool PlausiSchrottwert() { return true; }
        public bool PlausiStWert() { return true; }
        public bool PlausiSubst(int p0) { return true; }
        public bool PlausiTabAbschreibung() { return true; }
        public bool PlausiTrennmarke(ref string p0, ref string p1, ref int p2) { return true; }
        public bool PlausiVermoegensart(int p0) { return true; }
        public bool PlausiVmstBerProz() { return true; }
        public bool PlausiVortragswerte() { return true; }
        public bool PlausiWbwWjBeg() { return true; }
        public string Preis { get { return Get<string>(); } set { Set(value); } }
        public bool RequeryMdtWjBereich(short p0) { return true; }
        public bool RequerySets() { return true; }
        public bool ResetInventarNeu(bool p0) { return true; }
        public string Restwert { get { return Get<string>(); } set { Set(value); } }
        public string RueckBez { get { return Get<string>(); } set { Set(value); } }
        public string RueckUeb { get { return Get<string>(); } set { Set(value); } }
        public string Rundung { get { return Get<string>(); } set { Set(value); } }
        public string SAfa { get { return Get<string>(); } set { Set(value); } }
        public string SAfaAufgeloeVj { get { return Get<string>(); } set { Set(value); } }
        public string SAfaAufzuLj { get { return Get<string>(); } set { Set(value); } }
        public string SAfaBerueck { get { return Get<string>(); } set { Set(value); } }
        public string SAfaBetrag { get { return Get<string>(); } set { Set(value); } }
        public string SAfaFreieAfaText { get { return Get<string>(); } set { Set(value); } }
        public string SAfaGes { get { return Get<string>(); } set { Set(value); } }
        public string SAfaGesProz { get { return Get<string>(); } set { Set(value); } }
        public string SAfaProz1 { get { return Get<string>(); } set { Set(value); } }
        public string SAfaRestBegZeit { get { return Get<string>(); } set { Set(value); } }
        /// <summary>Writes the fields of the selected asset into its row; a new asset (WgId 0) gets the next WgId of the
        /// client (SavedWgId) and a row of its own in the area given. A value its column can't take (a text that is no
        /// number or no date, a number too big, one the database refuses, as a text too long) saves nothing, a new
        /// asset's row included: ErrorCode 1, false.</summary>
        public bool Save()
        {
            ErrorCode = 0;
            using (SqlConnection connection = Engine.Open())
            {
                DataTable columns = Row(connection);
                var update = new SqlCommand { Connection = connection };
                var sql = new StringBuilder();
                foreach (KeyValuePair<string, object> field in record)
                {
                    DataColumn column = columns.Columns.Cast<DataColumn>().FirstOrDefault(c => string.Equals(c.ColumnName, field.Key, StringComparison.OrdinalIgnoreCase));
                    if (column == null || column.ColumnName.Equals("WgId", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    object value;
                    try
                    {
                        value = FromInterop(field.Value, column.DataType);
                    }
                    catch (Exception e) when (e is FormatException || e is OverflowException)
                    {
                        value = null;
                    }
                    if (value == null)
                    {
                        ErrorCode = 1;
                        return false;
                    }
                    string parameter = "@p" + update.Parameters.Count.ToString(CultureInfo.InvariantCulture);
                    sql.Append(sql.Length == 0 ? "UPDATE torderel.u_anl_InventarStamm SET " : ", ").Append(column.ColumnName).Append(" = ").Append(parameter);
                    update.Parameters.AddWithValue(parameter, value);
                }
                int wgId = WgId;
                SqlTransaction transaction = connection.BeginTransaction();
                if (WgId == 0)
                {
                    var next = new SqlCommand("SELECT COALESCE(MAX(WgId), 0) + 1 FROM torderel.u_anl_InventarStamm WHERE MdtId = @mdt", connection, transaction);
                    next.Parameters.AddWithValue("@mdt", Engine.MdtId);
                    WgId = Convert.ToInt32(next.ExecuteScalar(), CultureInfo.InvariantCulture);
                    var insert = new SqlCommand("INSERT INTO torderel.u_anl_InventarStamm (MdtId, Bereich, WjId, WgId) VALUES (@mdt, @ber, @wj, @wg)", connection, transaction);
                    insert.Parameters.AddWithValue("@mdt", Engine.MdtId);
                    insert.Parameters.AddWithValue("@ber", bereich);
                    insert.Parameters.AddWithValue("@wj", Engine.WjId);
                    insert.Parameters.AddWithValue("@wg", WgId);
                    insert.ExecuteNonQuery();
                }
                if (sql.Length > 0)
                {
                    update.CommandText = sql + " WHERE MdtId = @mdt AND WjId = @wj AND WgId = @wg" + (bereich != 0 ? " AND Bereich = @ber" : string.Empty);
                    update.Parameters.AddWithValue("@mdt", Engine.MdtId);
                    update.Parameters.AddWithValue("@wj", Engine.WjId);
                    update.Parameters.AddWithValue("@wg", WgId);
                    update.Parameters.AddWithValue("@ber", bereich);
                    update.Transaction = transaction;
                    try
                    {
                        update.ExecuteNonQuery();
                    }
                    catch (SqlException)
                    {
                        transaction.Rollback();
                        WgId = wgId;
                        ErrorCode = 1;
                        return false;
                    }
                }
                transaction.Commit();
            }
            SavedWgId = WgId;
            return true;
        }
        public int SavedWgId { get; set; }
        public bool SaveInvNeuPrepareProgress(out bool p0) { p0 = default(bool); return true; }
        public bool SaveInvNeuProgress() { return true; }
        public bool SavePlausiInvNeu() { return true; }
        public bool SavePostProgress() { return true; }
        public string Schrottwert { get { return Get<string>(); } set { Set(value); } }
        public string SelComboAfaBeginn { get { return Get<string>(); } set { Set(value); } }
        public string SelComboBewegung { get { return Get<string>(); } set { Set(value); } }
        public string SelComboSAfaArt { get { return Get<string>(); } set { Set(value); } }
        public string SelComboVermoegensart { get { return Get<string>(); } set { Set(value); } }
        /// <summary>Selects the asset: its row in the engine's database (ErrorCode 1 when it has none).</summary>
        public void SelectInventar(int p0)
        {
            WgId = p0;
            ErrorCode = 0;
            record = new Dictionary<string, object>();
            using (SqlConnection connection = Engine.Open())
            {
                DataTable row = Row(connection);
                if (row.Rows.Count == 0)
                {
                    ErrorCode = 1;
                    return;
                }
                foreach (DataColumn column in row.Columns)
                {
                    System.Reflection.PropertyInfo property = typeof(InventarClass).GetProperty(column.ColumnName,
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                    if (property != null && property.CanWrite && property.Name != "WgId" && property.Name != "ErrorCode")
                    {
                        record[property.Name] = ToInterop(row.Rows[0][column], property.PropertyType);
                    }
                }
                if (bereich == 0)
                {
                    bereich = Convert.ToInt16(row.Rows[0]["Bereich"], CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>The row of the selected asset (the first area's unless one is given), with the table's columns.</summary>
        private DataTable Row(SqlConnection connection)
        {
            var select = new SqlCommand("SELECT * FROM torderel.u_anl_InventarStamm WHERE MdtId = @mdt AND WjId = @wj AND WgId = @wg"
                + (bereich != 0 ? " AND Bereich = @ber" : string.Empty) + " ORDER BY Bereich", connection);
            select.Parameters.AddWithValue("@mdt", Engine.MdtId);
            select.Parameters.AddWithValue("@wj", Engine.WjId);
            select.Parameters.AddWithValue("@wg", WgId);
            select.Parameters.AddWithValue("@ber", bereich);
            var table = new DataTable();
            using (SqlDataReader reader = select.ExecuteReader())
            {
                table.Load(reader);
            }
            while (table.Rows.Count > 1)
            {
                table.Rows.RemoveAt(1);
            }
            return table;
        }

        /// <summary>A column's value as the engine hands it out: text in German notation (dates dd.MM.yyyy), a flag
        /// (object) as it stands; empty: text "", a number 0, a change flag the byte 0 (Auto).</summary>
        private static object ToInterop(object value, Type type)
        {
            if (value == DBNull.Value)
            {
                return type == typeof(string) ? string.Empty : type == typeof(short) ? (object)(short)0 : (byte)0;
            }
            if (type == typeof(short))
            {
                return Convert.ToInt16(value, CultureInfo.InvariantCulture);
            }
            if (type == typeof(object))
            {
                return value;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("dd.MM.yyyy", German);
            }
            return Convert.ToString(value, German).Trim();
        }

        /// <summary>A field's value for a column of the type: empty text is NULL, text is read in German notation;
        /// null for a text that is no number for a number column; a FormatException or OverflowException for a date or
        /// number the column can't take.</summary>
        private static object FromInterop(object value, Type type)
        {
            string text = value as string;
            if (value == null || (text != null && text.Trim().Length == 0))
            {
                return DBNull.Value;
            }
            if (type == typeof(string))
            {
                return Convert.ToString(value, German);
            }
            if (type == typeof(DateTime))
            {
                return DateTime.Parse(text, German);
            }
            decimal number;
            if (text != null)
            {
                return decimal.TryParse(text, NumberStyles.Currency, German, out number) ? Convert.ChangeType(number, type, CultureInfo.InvariantCulture) : null;
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>The entries of a list of torderel.u_anl_Texte by number, "|"-joined: the long texts, or number and long text.</summary>
        private static string Texte(string kennung, bool withNumber)
        {
            var items = new List<string>();
            using (SqlConnection connection = Engine.Open())
            {
                var select = new SqlCommand("SELECT Nummer, TextLang FROM torderel.u_anl_Texte WHERE Kennung = @kennung ORDER BY Nummer", connection);
                select.Parameters.AddWithValue("@kennung", kennung);
                using (SqlDataReader reader = select.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (withNumber)
                        {
                            items.Add(reader.GetInt32(0).ToString(CultureInfo.InvariantCulture));
                        }
                        items.Add(reader.IsDBNull(1) ? string.Empty : reader.GetString(1));
                    }
                }
            }
            return string.Join("|", items);
        }
        public string SerienNr { get { return Get<string>(); } set { Set(value); } }
        public void SetBereichAnlegen(bool p0) { }
        public void SetFestwertAfADialogFlags(short p0, short p1, short p2) { }
        public void SetFreieAfA58DialogFlags(short p0, short p1, short p2) { }
        public void SetFreieAfA59DialogFlags(short p0, short p1, short p2, short p3) { }
        public void SetLeistungsAfADialogFlags(short p0, short p1, short p2, short p3, short p4) { }
        public void SetSubstanzAfADialogFlags(short p0, short p1, short p2, short p3) { }
        public void SetWBWAfADialogFlags(short p0, short p1, short p2) { }
        public bool ShowHinweisAN14124() { return true; }
        public bool ShowWeitereZugaengeDialog() { return true; }
        public void Sperren(int p0) { lock (Engine.Locks) { Engine.Locks[Engine.LockKey(p0)] = Environment.UserName; } }
        public string Standort { get { return Get<string>(); } set { Set(value); } }
        public string StWert { get { return Get<string>(); } set { Set(value); } }
        public string Trennmarke { get { return Get<string>(); } set { Set(value); } }
        public string UebDegLin { get { return Get<string>(); } set { Set(value); } }
        public string VersArt { get { return Get<string>(); } set { Set(value); } }
        public string VersWert { get { return Get<string>(); } set { Set(value); } }
        public string VertragsNr { get { return Get<string>(); } set { Set(value); } }
        public string VmstBerBasis { get { return Get<string>(); } set { Set(value); } }
        public string VmstBerProz { get { return Get<string>(); } set { Set(value); } }
        public string VmstZeileVa { get { return Get<string>(); } set { Set(value); } }
        public string WbwWjBeg { get { return Get<string>(); } set { Set(value); } }
        public string WertPap { get { return Get<string>(); } set { Set(value); } }
        public int WgId { get; set; }
        public string WirkGlAfaBetrag { get { return Get<string>(); } set { Set(value); } }
        public string ZusGlAfs { get { return Get<string>(); } set { Set(value); } }
    }
}
