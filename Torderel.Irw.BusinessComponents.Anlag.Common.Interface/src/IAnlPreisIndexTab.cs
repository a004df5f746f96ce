namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlPreisIndexTab : IBaseObject
	{
			int MdtId { get; set; }
			string IndTabNr { get; set; }
			char PixArt { get; set; }
			short? BasisJahr { get; set; }
			string TabBez { get; set; }
			System.DateTime? AendDatPix { get; set; }
			short? IndJahrAend { get; set; }
			string BasisPix { get; set; }
		new IAnlPreisIndexTab Clone();
		new IAnlPreisIndexTab Copy();
		bool Equals(IAnlPreisIndexTab obj);
	}
}
