namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlSollIstKost2List : IExtendedMappedDataObjectList<IAnlSollIstKost2>
	{
		new IAnlSollIstKost2 NewAnlSollIstKost2();
		new IAnlSollIstKost2List Clone();
		new IAnlSollIstKost2List Copy();
		bool Equals(IAnlSollIstKost2List obj);
	}
}
