/*
 * Transfers a fixed-asset view record field by field from one IAnlInventarView to another, and
 * supplies comparers that order such records by a list of sort fields. Copy reads and writes only
 * through the interface, so the source and destination may be any two implementations, including
 * different classes. GetComparer does no ordering itself; it wraps the given sort fields in an
 * AnlInventarViewComparer for the caller's element type. The two methods share no state and can be
 * called in any order.
 */
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	#region IAnlInventarViewSmart
	/// <summary>
	/// Aus der Tabelle/Sicht 'AnlInventarView' generiertes SmartDataObject.
	/// </summary>
	public sealed partial class AnlInventarViewSmart: SmartDataObject, IAnlInventarView {
		
		/// <summary>
		/// Kopiert <paramref name="src"/> in <paramref name="dest"/>
		/// </summary>
		public static void Copy(IAnlInventarView dest, IAnlInventarView src) {
			// There is no null check: a null dest or src throws NullReferenceException on this
			// first assignment, before any field of dest has changed. If dest and src are the same
			// object, every field is written back to itself.
			dest.MdtId = src.MdtId;
			dest.Bereich = src.Bereich;
			dest.WjId = src.WjId;
			dest.WgId = src.WgId;
			dest.Status = src.Status;
			dest.KontoNr = src.KontoNr;
			dest.InventarNr = src.InventarNr;
			dest.InventarBez = src.InventarBez;
			dest.AhkDatum = src.AhkDatum;
			dest.WKZ = src.WKZ;
			dest.AhkBetragWjEnd = src.AhkBetragWjEnd;
			dest.StWertWjEnd = src.StWertWjEnd;
			dest.NAfaWjEnd = src.NAfaWjEnd;
			dest.SAfaWjEnd = src.SAfaWjEnd;
			dest.GesNd = src.GesNd;
			dest.AfAArt = src.AfAArt;
			dest.AfaProz = src.AfaProz;
			dest.KstNr = src.KstNr;
			dest.KtrNr = src.KtrNr;
			dest.FilialNr = src.FilialNr;
			dest.LieferantenNr = src.LieferantenNr;
			dest.LieferantenNrAlt = src.LieferantenNrAlt;
			// Year-begin figures are copied independently of the year-end ones above. Nothing here
			// recomputes one from the other, so dest gets whatever pair src holds, consistent or
			// not.
			dest.AhkBetragWjBeg = src.AhkBetragWjBeg;
			dest.StWertWjBeg = src.StWertWjBeg;
			dest.NAfaVj = src.NAfaVj;
			dest.SAfaAufgeVj = src.SAfaAufgeVj;
			dest.SAbschrArt = src.SAbschrArt;
			dest.SAfaGesProz = src.SAfaGesProz;
			dest.Restbeguenst = src.Restbeguenst;
			dest.SAbschrVerteil = src.SAbschrVerteil;
			dest.VollabgangDat = src.VollabgangDat;
			dest.VersArt = src.VersArt;
			dest.IndTabNr = src.IndTabNr;
			dest.LebAkte = src.LebAkte;
			dest.Bestelldatum = src.Bestelldatum;
			dest.ErlAfaArt = src.ErlAfaArt;
			dest.HerArt = src.HerArt;
			dest.WertPap = src.WertPap;
			dest.ImportKz = src.ImportKz;
			dest.AnmId = src.AnmId;
			dest.AfaBeg = src.AfaBeg;
			dest.AfaBegNa = src.AfaBegNa;
			dest.Basiswert = src.Basiswert;
			dest.BasiswertAbgang = src.BasiswertAbgang;
			dest.BasiswertZugang = src.BasiswertZugang;
			dest.Bmgl = src.Bmgl;
			dest.BmglDat = src.BmglDat;
			dest.BmglNd = src.BmglNd;
			dest.BmglProz = src.BmglProz;
			dest.BuchungSoPo = src.BuchungSoPo;
			dest.GesAbMenge = src.GesAbMenge;
			dest.JaAbMenge = src.JaAbMenge;
			dest.AfsBez = src.AfsBez;
			dest.ZusGlAfS = src.ZusGlAfS;
			dest.LEinheitBez = src.LEinheitBez;
			dest.LEinheitBj = src.LEinheitBj;
			dest.LEinheitNd = src.LEinheitNd;
			dest.LEinheitPreis = src.LEinheitPreis;
			dest.LEinheitVerbr = src.LEinheitVerbr;
			dest.Limit7b = src.Limit7b;
			dest.Restwert = src.Restwert;
			dest.SAfaAufgeloeVj = src.SAfaAufgeloeVj;
			dest.SAfaAufzuLj = src.SAfaAufzuLj;
			dest.SAfaGes = src.SAfaGes;
			dest.Schrottwert = src.Schrottwert;
			dest.UebDegLin = src.UebDegLin;
			dest.VersWert = src.VersWert;
			dest.Zeitwert = src.Zeitwert;
			dest.AbwAhkBetrag = src.AbwAhkBetrag;
			dest.Basisjahr = src.Basisjahr;
			dest.AnhalteProz = src.AnhalteProz;
			dest.Umsatzsteuer = src.Umsatzsteuer;
			dest.Trennmarke = src.Trennmarke;
			dest.AbgWj = src.AbgWj;
			dest.AlteAfAArt = src.AlteAfAArt;
			dest.AfAAusweis = src.AfAAusweis;
			dest.FreieAfaText = src.FreieAfaText;
			dest.Rundung = src.Rundung;
			dest.AfABegRegel = src.AfABegRegel;
			dest.AhkPlus = src.AhkPlus;
			dest.AhkMinus = src.AhkMinus;
			dest.ErAfaAhkProzLj = src.ErAfaAhkProzLj;
			dest.ErAfaLj = src.ErAfaLj;
			dest.Festwert = src.Festwert;
			dest.GlAfaBetrag = src.GlAfaBetrag;
			dest.Nachholung = src.Nachholung;
			dest.WbwWjBeg = src.WbwWjBeg;
			dest.WbwWjEnd = src.WbwWjEnd;
			dest.ZugangMinus = src.ZugangMinus;
			dest.ZugangPlus = src.ZugangPlus;
			dest.WirkungAfABetrag = src.WirkungAfABetrag;
			// Flags such as the error and depreciation-calculation markers are taken over as they
			// are, so dest carries src's state rather than a fresh one.
			dest.FlagFehler = src.FlagFehler;
			dest.FlagAfaRech = src.FlagAfaRech;
			dest.InventurDatum = src.InventurDatum;
			dest.Menge = src.Menge;
			dest.Einheit = src.Einheit;
			dest.SerienNr = src.SerienNr;
			dest.VertragsNr = src.VertragsNr;
			dest.Standort = src.Standort;
			dest.NutzungsArt = src.NutzungsArt;
			dest.FlurNr = src.FlurNr;
			dest.Preis = src.Preis;
			dest.NeuGebraucht = src.NeuGebraucht;
			dest.UstObjekt = src.UstObjekt;
			dest.RueckBez = src.RueckBez;
			dest.GeplAhkUeb = src.GeplAhkUeb;
			dest.RueckUeb = src.RueckUeb;
			dest.KalkZins = src.KalkZins;
			dest.KalkZinsBetrag = src.KalkZinsBetrag;
			dest.NotizImage = src.NotizImage;
			// The change date is copied last like any other field and is not set to the current
			// time, so dest reports when src was last changed. An exception thrown by a getter or
			// setter partway through leaves dest with only the earlier fields updated.
			dest.AendDat = src.AendDat;
		}
		
		/// <summary>
		/// Erstellt ein spezielles Comparer-Objekt, welches die entsprechenden <see cref="SortField"/>-Angaben benutzt
		/// und wahlweise auch zusätzlich einen IComparer&lt;IAnlInventarView&gt; enthalten kann.
		/// </summary>
		/// <param name="sortFields">Reine Sortier-Angaben</param>
		public static System.Collections.Generic.IComparer<T> GetComparer<T>(SortField[] sortFields) where T : IAnlInventarView {
			// A new comparer is built on every call, and sortFields is handed over unchecked. The
			// constraint on T lets the comparer read the view's fields from any implementing type,
			// so callers can sort lists of the interface or of a concrete class.
			return new AnlInventarViewComparer<T>(sortFields);
		}
	}
	#endregion IAnlInventarViewSmart
}
