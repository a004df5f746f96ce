namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;

	[GeneratedCode("Cockpit", "")]
	public partial interface IAnlTempBebuchtekontenList : IExtendedMappedDataObjectList<IAnlTempBebuchtekonten>
	{
		new IAnlTempBebuchtekonten NewAnlTempBebuchtekonten();
		new IAnlTempBebuchtekontenList Clone();
		new IAnlTempBebuchtekontenList Copy();
		bool Equals(IAnlTempBebuchtekontenList obj);
	}
}
