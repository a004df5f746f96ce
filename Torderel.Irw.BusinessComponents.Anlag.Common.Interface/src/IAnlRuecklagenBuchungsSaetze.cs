namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlRuecklagenBuchungsSaetze : IBaseObject
	{
			string BsArt { get; set; }
			int? KontoNrSoll { get; set; }
			int? KontoNrHaben { get; set; }
			string BuchTxt { get; set; }
			char? Status { get; set; }
		new IAnlRuecklagenBuchungsSaetze Clone();
		new IAnlRuecklagenBuchungsSaetze Copy();
		bool Equals(IAnlRuecklagenBuchungsSaetze obj);
	}
}
