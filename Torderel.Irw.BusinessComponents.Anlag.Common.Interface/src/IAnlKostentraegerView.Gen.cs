namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;

	/// <summary>
	/// API for dealing with AnlKostentraegerView
	/// </summary>
	[GeneratedCode("Cockpit","")]
    public interface IAnlKostentraegerView  : Torderel.Irw.Kernel.IBaseObject 
	{

    #region Properties

		/// <summary>
		/// API for property <em>MdtId</em> (Mandanten-ID)
		/// </summary>
		int MdtId 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>WjId</em> (Wirtschaftsjahr ID)
		/// </summary>
		short WjId 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>WjBeginn</em>
		/// </summary>
		int WjBeginn 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>WjEnde</em>
		/// </summary>
		int WjEnde 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KtrNr</em> (Kostenträger-Nr.)
		/// </summary>
		string KtrNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KtrBezK</em> (Kostenträger-Bezeichnung)
		/// </summary>
		string KtrBezK 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KtrBezL</em> (Kostenträger-Bezeichnung)
		/// </summary>
		string KtrBezL 
		{
			get; set;
		}

    #endregion

    #region Interface

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlKostentraegerView Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlKostentraegerView Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlKostentraegerView obj);

    #endregion
	}
}
