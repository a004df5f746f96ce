namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlRueckSollIstList : IExtendedMappedDataObjectList<IAnlRueckSollIst>
	{
		new IAnlRueckSollIst NewAnlRueckSollIst();
		new IAnlRueckSollIstList Clone();
		new IAnlRueckSollIstList Copy();
		bool Equals(IAnlRueckSollIstList obj);
	}
}
