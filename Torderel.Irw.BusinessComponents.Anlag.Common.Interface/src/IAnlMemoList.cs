namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlMemoList : IExtendedMappedDataObjectList<IAnlMemo>
	{
		new IAnlMemo NewAnlMemo();
		new IAnlMemoList Clone();
		new IAnlMemoList Copy();
		bool Equals(IAnlMemoList obj);
	}
}
