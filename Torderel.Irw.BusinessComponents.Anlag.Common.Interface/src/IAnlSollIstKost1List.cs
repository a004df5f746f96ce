namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlSollIstKost1List : IExtendedMappedDataObjectList<IAnlSollIstKost1>
	{
		new IAnlSollIstKost1 NewAnlSollIstKost1();
		new IAnlSollIstKost1List Clone();
		new IAnlSollIstKost1List Copy();
		bool Equals(IAnlSollIstKost1List obj);
	}
}
