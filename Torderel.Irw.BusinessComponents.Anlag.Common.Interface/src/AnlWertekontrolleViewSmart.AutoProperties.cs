/*
 * Holds one row of a fixed-asset value-control view, for one asset and one fiscal year, and fills
 * it by position from an ADO.NET data reader. Sixty auto-properties carry the row key, account and
 * inventory labels, cost-centre data and depreciation parameters. For acquisition costs,
 * depreciation, book value and special items there is a year-start figure, the movements of the
 * year and a year-end figure. Init is the only logic: it copies columns 0 to 59 of the current
 * reader row into the properties in a fixed order and turns database NULL into a null property.
 * Nothing is computed here, so every total comes from the query that feeds the reader.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {

	using System;
	using System.Data;

	/// <summary>
	/// Stellt mit Hilfe eines View in Ansichtsform die Informationen eines bestimmten oder allen Betriebsvermögen bereit, die für die Buchwert- bzw. Abschreibungskontrolle notwendig sind. Der Anwendungsbereich (A oder P) ist durch das Merkmal Anwendungsbereich gesteuert. Die beiden Anwendungsbereiche A und P gelten in diesem Sinne als abgegrenzter analog ausgeführter Funktionsbereich innerhalb der Anlagenbuchführung
	/// </summary>
	[System.Serializable]
	[global::Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias="AnlWertekontrolleView")]
	[global::System.ComponentModel.TypeDescriptionProviderAttribute(typeof(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlWertekontrolleViewSmart.AnlWertekontrolleViewSmartTypeDescriptionProvider))]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public sealed partial class AnlWertekontrolleViewSmart : global::Torderel.Irw.Kernel.SmartDataObject, global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlWertekontrolleView, global::Torderel.Irw.Kernel.IBaseObject {

		/// <summary>
		/// Mandant
		/// </summary>
		public int MdtId {
			// Filled from column 0 without a NULL check, like the other key properties Bereich,
			// WjId and WgId, so the view must never deliver NULL for any of them.
			get;
			set;
		}

		/// <summary>
		/// Ungültig: 0 Anlagevermögen: 1 Betriebsvermögen: 2
		/// </summary>
		public short Bereich {
			// Read from column 1 with GetInt16, so the view column has to be a two-byte integer;
			// the typed getters of common providers do not narrow an int column to short.
			get;
			set;
		}

		/// <summary>
		/// Wirtschaftsjahr
		/// </summary>
		public short WjId {
			get;
			set;
		}

		/// <summary>
		/// WG-ID (WgId)
		/// </summary>
		public int WgId {
			get;
			set;
		}

		/// <summary>
		/// Ungültig: -1 KEINE: 0 Ausbuchung alle Anlagen zum Stichtag: 1 Ein Nachfolger im BV zum Stichtag: 2 Voraussichtliche Ausbuchung:3
		/// </summary>
		public Nullable<short> Status {
			// Filled from column 4; a NULL there leaves this property null, which is distinct from
			// every numbered state.
			get;
			set;
		}

		/// <summary>
		/// Nummer des dem WG-ID zugeordneten Kontos.
		/// </summary>
		public Nullable<int> KontoNr {
			get;
			set;
		}

		/// <summary>
		/// Bezeichnung des dem WG-ID zugeordneten Kontos.
		/// </summary>
		public string KBez {
			get;
			set;
		}

		/// <summary>
		/// Nummer des dem WG_ID zugeordneten Anlagegegenstandes. (Der Begriff gilt inhaltlich auch für den Fall, dass die Aufteilung und Verwaltung innerhalb eines "nicht anzeigenden" Kontos auf Ebene des Gegenstandes erfolgt.)
		/// </summary>
		public string InventarNr {
			get;
			set;
		}

		/// <summary>
		/// Bezeichnung des dem WG_ID zugeordneten Anlagegegenstandes.
		/// </summary>
		public string InventarBez {
			get;
			set;
		}

		/// <summary>
		/// Verkettung (KontoNr, KBez)
		/// </summary>
		public string KontoNrKBez {
			// Copied as delivered in column 9 and not assembled from KontoNr and KBez, so changing
			// either of those after Init leaves this text unchanged.
			get;
			set;
		}

		/// <summary>
		/// Anschaffungs-/Herstellungskosten zu Jahresbeginn
		/// </summary>
		public Nullable<decimal> StandWjBegAhk {
			get;
			set;
		}

		/// <summary>
		/// Anschaffungs-/Herstellungskosten des im Wirtschaftsjahr mit KUZU / AR usw. gebuchten Zugangs.
		/// </summary>
		public Nullable<decimal> ZugangAhk {
			get;
			set;
		}

		/// <summary>
		/// Anschaffungs-/Herstellungskosten des im Wirtschaftsjahr gebuchten oder durch Stichtag-Archivierung simulierten Abgangs.
		/// </summary>
		public Nullable<decimal> AbgangAhk {
			get;
			set;
		}

		/// <summary>
		/// Anschaffungs-/Herstellungskosten des im Wirtschaftsjahr umgebuchten Vorgangs. Vorzeichen "+"
		/// </summary>
		public Nullable<decimal> UmbuchungPlusAhk {
			get;
			set;
		}

		/// <summary>
		/// Anschaffungs-/Herstellungskosten des im Wirtschaftsjahr umgebuchten Vorgangs. Vorzeichen "-"
		/// </summary>
		public Nullable<decimal> UmbuchungMinusAhk {
			get;
			set;
		}

		/// <summary>
		/// Kumulierte AfA. Die AfA ist bis zur Wirtschaftsjahr-Ebene kumulierbar mit den im Wirtschaftsjahr angesprochenen Methoden.
		/// </summary>
		public Nullable<decimal> KumulierteAbschr {
			get;
			set;
		}

		/// <summary>
		/// Kumulierte AfA. Die AfA ist bis zur Wirtschaftsjahr-Ebene kumulierbar mit den im Wirtschaftsjahr angesprochenen Methoden.
		/// </summary>
		public Nullable<decimal> ZugangAbschrSumme {
			// Taken from column 16, independently of KumulierteAbschr in column 15, even though
			// both carry the same description.
			get;
			set;
		}

		/// <summary>
		/// Bisher im ausgewählten Bereich auf diesen Zugang erfasste und gebuchte Zuschreibungen (Nebenbuch.)
		/// </summary>
		public Nullable<decimal> ZuschrAhkSumme {
			get;
			set;
		}

		/// <summary>
		/// Buchwert-Stand zu diesem Omnisvorgang am Ende des gerechneten Wirtschaftsjahres.
		/// </summary>
		public Nullable<decimal> StandWjEndBW {
			get;
			set;
		}

		/// <summary>
		/// Buchwert-Stand zu diesem Omnisvorgang am Beginn des gerechneten Wirtschaftsjahres.
		/// </summary>
		public Nullable<decimal> StandWjBegBW {
			get;
			set;
		}

		/// <summary>
		/// Standort (in Filiallösungen)
		/// </summary>
		public Nullable<int> FilialNr {
			get;
			set;
		}

		/// <summary>
		/// Kostenstelle
		/// </summary>
		public string KstNr {
			get;
			set;
		}

		/// <summary>
		/// Kostenträger
		/// </summary>
		public string KtrNr {
			get;
			set;
		}

		/// <summary>
		/// Anschaffungs-/Herstellungsdatum
		/// </summary>
		public Nullable<System.DateTime> AhkDatum {
			// Column 23 is read with GetDateTime; a NULL there gives a null date, not
			// DateTime.MinValue.
			get;
			set;
		}

		/// <summary>
		/// Abschreibungsart
		/// </summary>
		public string AfAArt {
			get;
			set;
		}

		/// <summary>
		/// AfA-Gesamtnutzungsdauer
		/// </summary>
		public Nullable<int> GesNd {
			get;
			set;
		}

		/// <summary>
		/// AfA-Restnutzungsdauer
		/// </summary>
		public Nullable<int> GesRestNd {
			get;
			set;
		}

		/// <summary>
		/// AfA-Restwert in Prozent
		/// </summary>
		public Nullable<decimal> AfARestProz {
			get;
			set;
		}

		/// <summary>
		/// Zuschreibung auf Ebene der Anschaffungs- oder Herstellungskosten
		/// </summary>
		public Nullable<decimal> ZuschreibungAhk {
			get;
			set;
		}

		/// <summary>
		/// Anschaffungs-/Herstellungskosten am Ende des Wirtschaftsjahres
		/// </summary>
		public Nullable<decimal> StandWjEndAhk {
			get;
			set;
		}

		/// <summary>
		/// Stand der Abschreibung im Wirtschaftsjahr am Beginn des Wirtschaftsjahres
		/// </summary>
		public Nullable<decimal> StandWjBegAbschr {
			get;
			set;
		}

		/// <summary>
		/// Abschreibung im Wirtschaftsjahr auf den Zugang (AR, KUZU...) des Wirtschaftsjahres
		/// </summary>
		public Nullable<decimal> ZugangAbschr {
			get;
			set;
		}

		/// <summary>
		/// Abschreibung im Wirtschaftsjahr nach § 6 Abs. 1 Ziff. 1 EStG auf den Zugang des Wirtschaftsjahres
		/// </summary>
		public Nullable<decimal> ZugangAbschrTeilwert {
			get;
			set;
		}

		/// <summary>
		/// Sonderabschreibung bzw. erhöhte Absetzung im Wirtschaftsjahr auf den Zugang des Wirtschaftsjahres
		/// </summary>
		public Nullable<decimal> ZugangAbschrSoAfa {
			get;
			set;
		}

		/// <summary>
		/// Abzug von den Anschaffungs- oder Herstellungskosten einschließlich nachträglicher Anschaffungs- oder Herstellungskosten im Wirtschaftsjahr des Zugangs
		/// </summary>
		public Nullable<decimal> ZugangAbschrAhkAbzug {
			get;
			set;
		}

		/// <summary>
		/// Abschreibungsabgang im Wirtschaftsjahr
		/// </summary>
		public Nullable<decimal> AbgangAbschr {
			get;
			set;
		}

		/// <summary>
		/// Zugang Abschreibung aus Umbuchung im Wirtschaftsjahr
		/// </summary>
		public Nullable<decimal> UmbuchungPlusAbschr {
			get;
			set;
		}

		/// <summary>
		/// Abgang Abschreibung aus Umbuchung im Wirtschaftsjahr. Vorzeichen (-)
		/// </summary>
		public Nullable<decimal> UmbuchungMinusAbschr {
			get;
			set;
		}

		/// <summary>
		/// Zuschreibung auf den Abschreibungsbetrag
		/// </summary>
		public Nullable<decimal> ZuschreibungAbschr {
			get;
			set;
		}

		/// <summary>
		/// Stand der Abschreibung im Wirtschaftsjahr am Ende des Wirtschaftsjahres
		/// </summary>
		public Nullable<decimal> StandWjEndAbschr {
			get;
			set;
		}

		/// <summary>
		/// Im Wirtschaftsjahr gebuchter Zugang in Höhe des Buchwerts am Ende des Zugangstages.
		/// </summary>
		public Nullable<decimal> ZugangBW {
			get;
			set;
		}

		/// <summary>
		/// Buchwert bei Abgang im Wirtschaftsjahr.
		/// </summary>
		public Nullable<decimal> AbgangBW {
			get;
			set;
		}

		/// <summary>
		/// Im Wirtschaftsjahr umgebuchter Wert als "+" Wert.
		/// </summary>
		public Nullable<decimal> UmbuchungPlusBW {
			get;
			set;
		}

		/// <summary>
		/// Im Wirtschaftsjahr umgebuchter Wert als "-" Wert.
		/// </summary>
		public Nullable<decimal> UmbuchungMinusBW {
			get;
			set;
		}

		/// <summary>
		/// Im Wirtschaftsjahr aufgelaufene (einschließlich des Zugangswirtschaftsjahres) Abschreibung nach § 6 Abs. 1 Ziff. 1 EStG
		/// </summary>
		public Nullable<decimal> AbschreibungBW {
			get;
			set;
		}

		/// <summary>
		/// Abschreibung nach § 6 Abs. 1 Ziff. 1 EStG. Summe aus dem Vorjahr und der Abschreibung im Wirtschaftsjahr
		/// </summary>
		public Nullable<decimal> AbschreibungBWTeilwert {
			get;
			set;
		}

		/// <summary>
		/// Sonderabschreibungen bzw. erhöhte Absetzung auf den Buchwert. Zugang: Summe aus dem Vorjahr und der Abschreibung im Wirtschaftsjahr des Zugangs. Folgewirtschaftsjahre: Fortführung des Vorwerts + Zugang - Abgang + Umbuchung Zugang - Umbuchung Abgang
		/// </summary>
		public Nullable<decimal> AbschreibungBWSoAfa {
			get;
			set;
		}

		/// <summary>
		/// Abschreibungsrückgang im Wirtschaftsjahr auf den Buchwert
		/// </summary>
		public Nullable<decimal> ZuschreibungBW {
			get;
			set;
		}

		/// <summary>
		/// Der bisher nicht aufgelöste Sonderposten am Beginn des Wirtschaftsjahres
		/// </summary>
		public Nullable<decimal> StandWjBegSoPo {
			get;
			set;
		}

		/// <summary>
		/// Sonderposten im Wirtschaftsjahr des Zuganges
		/// </summary>
		public Nullable<decimal> ZugangSoPo {
			get;
			set;
		}

		/// <summary>
		/// Wert des Sonderpostens bei Abgang im Wirtschaftsjahr entsprechend dem Bilanzierungswahlrecht; wurde der Sonderposten nicht gebildet, enthält das Feld "0,00"
		/// </summary>
		public Nullable<decimal> AbgangSoPo {
			// Filled from column 50; when the view returns NULL the property is null, not 0.00,
			// and only a value the view actually delivers as zero reads as zero.
			get;
			set;
		}

		/// <summary>
		/// Im Wirtschaftsjahr hinzugekommener Sonderposten aus einer Umbuchung. "+"
		/// </summary>
		public Nullable<decimal> UmbuchungPlusSoPo {
			get;
			set;
		}

		/// <summary>
		/// Im Wirtschaftsjahr reduzierter Sonderposten aus einer Umbuchung. "-"
		/// </summary>
		public Nullable<decimal> UmbuchungMinusSoPo {
			get;
			set;
		}

		/// <summary>
		/// Auflösung des Sonderpostens im Wirtschaftsjahr
		/// </summary>
		public Nullable<decimal> AbschreibungSoPoAufl {
			get;
			set;
		}

		/// <summary>
		/// Werteerhöhung der Anschaffungs- oder Herstellungskosten im Wirtschaftsjahr
		/// </summary>
		public Nullable<decimal> ZuschreibungSoPo {
			get;
			set;
		}

		/// <summary>
		/// Der bisher nicht aufgelöste Sonderposten am Ende des Wirtschaftsjahres
		/// </summary>
		public Nullable<decimal> StandWjEndSoPo {
			get;
			set;
		}

		/// <summary>
		/// AHK laut Kontenview (Konto Anfangsbestand) zum Stichtag wegen Beginnverschiebung der Nutzung durch Teilauflösung des RAP
		/// </summary>
		public Nullable<decimal> UmbuchKontoPlusAhk {
			get;
			set;
		}

		/// <summary>
		/// AHK laut Kontenview (Konto Anfangsbestand) zum Stichtag wegen Beginnverschiebung der Nutzung durch Teilauflösung des RAP
		/// </summary>
		public Nullable<decimal> UmbuchKontoMinusAhk {
			get;
			set;
		}

		/// <summary>
		/// Anfangsbuchwert 
		/// </summary>
		public Nullable<decimal> UmbuchKontoPlusBW {
			get;
			set;
		}

		/// <summary>
		/// Endwert 
		/// </summary>
		public Nullable<decimal> UmbuchKontoMinusBW {
			// Column 59 is the last ordinal Init reads, so the reader row needs at least 60
			// columns; any columns beyond that are ignored.
			get;
			set;
		}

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
	}
}
