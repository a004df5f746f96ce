namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlRueckInvestOhneBuchungsSatzList : IExtendedMappedDataObjectList<IAnlRueckInvestOhneBuchungsSatz>
	{
		new IAnlRueckInvestOhneBuchungsSatz NewAnlRueckInvestOhneBuchungsSatz();
		new IAnlRueckInvestOhneBuchungsSatzList Clone();
		new IAnlRueckInvestOhneBuchungsSatzList Copy();
		bool Equals(IAnlRueckInvestOhneBuchungsSatzList obj);
	}
}
