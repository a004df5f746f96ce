namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlPreisIndexTabList : IExtendedMappedDataObjectList<IAnlPreisIndexTab>
	{
		new IAnlPreisIndexTab NewAnlPreisIndexTab();
		new IAnlPreisIndexTabList Clone();
		new IAnlPreisIndexTabList Copy();
		bool Equals(IAnlPreisIndexTabList obj);
	}
}
