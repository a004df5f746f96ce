namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlRueckInvestOhneBuchungsSatz : IBaseObject
	{
			string BsArt { get; set; }
		new IAnlRueckInvestOhneBuchungsSatz Clone();
		new IAnlRueckInvestOhneBuchungsSatz Copy();
		bool Equals(IAnlRueckInvestOhneBuchungsSatz obj);
	}
}
