namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlPreisIndexList : IExtendedMappedDataObjectList<IAnlPreisIndex>
	{
		new IAnlPreisIndex NewAnlPreisIndex();
		new IAnlPreisIndexList Clone();
		new IAnlPreisIndexList Copy();
		bool Equals(IAnlPreisIndexList obj);
	}
}
