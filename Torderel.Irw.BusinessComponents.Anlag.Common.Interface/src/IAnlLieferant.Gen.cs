namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;

	/// <summary>
	/// API for dealing with AnlLieferant
	/// </summary>
	[GeneratedCode("Cockpit","")]
    public interface IAnlLieferant  : Torderel.Irw.Kernel.IBaseObject 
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
		/// API for property <em>LieferantenNr</em>
		/// </summary>
		int LieferantenNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Name</em>
		/// </summary>
		string Name 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Strasse</em>
		/// </summary>
		string Strasse 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Plz</em> (PLZ)
		/// </summary>
		string Plz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Ort</em>
		/// </summary>
		string Ort 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Postfach</em>
		/// </summary>
		string Postfach 
		{
			get; set;
		}

    #endregion

    #region Interface

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlLieferant Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlLieferant Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlLieferant obj);

    #endregion
	}
}
