namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlTempBewegListe : IBaseObject
	{
			int ConnectionId { get; set; } 
			int MdtId { get; set; }
			short Bereich { get; set; }
			short WjId { get; set; }
			int WgId { get; set; }
			System.DateTime BewegDatum { get; set; }
			short BewegArtNr { get; set; }
			short IntNrBeweg { get; set; }
			decimal? AhkBetrag { get; set; }
			decimal? AhkBetragWjBeg { get; set; }
			decimal? AhkBetragWjEnd { get; set; }
			decimal? Buchgewinn { get; set; }
			string BuchTxt { get; set; }
			decimal? Erloes { get; set; }
			decimal? StWert { get; set; }
			decimal? StWertWjBeg { get; set; }
			decimal? StWertWjEnd { get; set; }
			int? KontoNr { get; set; }
			string KstNr { get; set; }
			string KtrNr { get; set; }
			int? FilialNr { get; set; }
			decimal? AhkAbzugErst { get; set; }
			decimal? AltWaehrung { get; set; }
			string AltWkz { get; set; }
			decimal? Kurs { get; set; }
			int InstanzId { get; set; } 
		new IAnlTempBewegListe Clone();
		new IAnlTempBewegListe Copy();
		bool Equals(IAnlTempBewegListe obj);
	}
}
