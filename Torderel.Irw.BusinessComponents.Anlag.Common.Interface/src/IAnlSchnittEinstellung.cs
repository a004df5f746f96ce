namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlSchnittEinstellung : IBaseObject
	{
			int MdtId { get; set; }
			short Anwendung { get; set; }
			short Bereich { get; set; }
			short WjId { get; set; }
			char AbgangGewinn { get; set; }
			char AbgangVerlust { get; set; }
			char ASPWerte { get; set; }
			char AuflNOeffZuw { get; set; }
			char AuflOeffZuw { get; set; }
			char AuflSoAfa { get; set; }
			string BelegNr { get; set; }
			System.DateTime? BuchDat { get; set; }
			char NAfA { get; set; }
			char NrFortlaufend { get; set; }
			string Passwort { get; set; }
			char SAfA { get; set; }
			char Teilwert { get; set; }
			char Zuschreibung { get; set; }
			char KalkZinsen { get; set; }
			char UstKorrektur { get; set; }
			char AhkAbzug { get; set; }
			char AuflAhkAbzug { get; set; }
			char AuflRuecklNeubew { get; set; }
			char BuchfDv { get; set; }
			char BuchfMitKontieren { get; set; }
			char BuchfOhneKontieren { get; set; }
			char Kontieren { get; set; }
			char RuecklNeubew { get; set; }
			char UeberwachBuch { get; set; }
			char RuecklAnspar { get; set; }
			char AuflFBiGpflicht { get; set; }
			char AuflFBiGfrei { get; set; }
		new IAnlSchnittEinstellung Clone();
		new IAnlSchnittEinstellung Copy();
		bool Equals(IAnlSchnittEinstellung obj);
	}
}
