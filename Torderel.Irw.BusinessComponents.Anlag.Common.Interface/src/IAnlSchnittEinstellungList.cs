namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlSchnittEinstellungList : IExtendedMappedDataObjectList<IAnlSchnittEinstellung>
	{
		new IAnlSchnittEinstellung NewAnlSchnittEinstellung();
		new IAnlSchnittEinstellungList Clone();
		new IAnlSchnittEinstellungList Copy();
		bool Equals(IAnlSchnittEinstellungList obj);
	}
}
