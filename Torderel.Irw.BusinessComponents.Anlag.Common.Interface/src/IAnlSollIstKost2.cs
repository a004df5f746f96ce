namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlSollIstKost2 : IBaseObject
	{
			int MdtId { get; set; }
			short Bereich { get; set; }
			short WjId { get; set; }
			int WgId { get; set; }
			string LeistenTyp { get; set; }
			short SubTyp { get; set; }
			string KtrNr { get; set; }
			decimal Ist01 { get; set; }
			decimal Ist02 { get; set; }
			decimal Ist03 { get; set; }
			decimal Ist04 { get; set; }
			decimal Ist05 { get; set; }
			decimal Ist06 { get; set; }
			decimal Ist07 { get; set; }
			decimal Ist08 { get; set; }
			decimal Ist09 { get; set; }
			decimal Ist10 { get; set; }
			decimal Ist11 { get; set; }
			decimal Ist12 { get; set; }
			decimal Ist13 { get; set; }
			decimal Soll01 { get; set; }
			decimal Soll02 { get; set; }
			decimal Soll03 { get; set; }
			decimal Soll04 { get; set; }
			decimal Soll05 { get; set; }
			decimal Soll06 { get; set; }
			decimal Soll07 { get; set; }
			decimal Soll08 { get; set; }
			decimal Soll09 { get; set; }
			decimal Soll10 { get; set; }
			decimal Soll11 { get; set; }
			decimal Soll12 { get; set; }
			decimal Soll13 { get; set; }
		new IAnlSollIstKost2 Clone();
		new IAnlSollIstKost2 Copy();
		bool Equals(IAnlSollIstKost2 obj);
	}
}
