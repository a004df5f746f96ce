namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlSollIstLeisteList : IExtendedMappedDataObjectList<IAnlSollIstLeiste>
	{
		new IAnlSollIstLeiste NewAnlSollIstLeiste();
		new IAnlSollIstLeisteList Clone();
		new IAnlSollIstLeisteList Copy();
		bool Equals(IAnlSollIstLeisteList obj);
	}
}
