namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlPreisIndex : IBaseObject
	{
			int MdtId { get; set; }
			string IndTabNr { get; set; }
			short IndJahr { get; set; }
			decimal IndexProz { get; set; }
		new IAnlPreisIndex Clone();
		new IAnlPreisIndex Copy();
		bool Equals(IAnlPreisIndex obj);
	}
}
