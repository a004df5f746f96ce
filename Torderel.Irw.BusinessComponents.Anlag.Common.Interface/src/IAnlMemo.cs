namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlMemo : IBaseObject
	{
			int MdtId { get; set; }
			int AnmId { get; set; }
			string Anmerkung { get; set; }
			string RTFAnmerkung { get; set; }
		new IAnlMemo Clone();
		new IAnlMemo Copy();
		bool Equals(IAnlMemo obj);
	}
}
