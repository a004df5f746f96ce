namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlRuecklagenList : IExtendedMappedDataObjectList<IAnlRuecklagen>
	{
		new IAnlRuecklagen NewAnlRuecklagen();
		new IAnlRuecklagenList Clone();
		new IAnlRuecklagenList Copy();
		bool Equals(IAnlRuecklagenList obj);
	}
}
