namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlRuecklagenBuchungsSaetzeList : IExtendedMappedDataObjectList<IAnlRuecklagenBuchungsSaetze>
	{
		new IAnlRuecklagenBuchungsSaetze NewAnlRuecklagenBuchungsSaetze();
		new IAnlRuecklagenBuchungsSaetzeList Clone();
		new IAnlRuecklagenBuchungsSaetzeList Copy();
		bool Equals(IAnlRuecklagenBuchungsSaetzeList obj);
	}
}
