namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlTempBebuchtekonten : IBaseObject
	{
			int SPID { get; set; }
			int? KontoNr { get; set; }
			string BsArtBebuchte { get; set; }
			string BsArtBuchsaetze { get; set; }
		new IAnlTempBebuchtekonten Clone();
		new IAnlTempBebuchtekonten Copy();
		bool Equals(IAnlTempBebuchtekonten obj);
	}
}
