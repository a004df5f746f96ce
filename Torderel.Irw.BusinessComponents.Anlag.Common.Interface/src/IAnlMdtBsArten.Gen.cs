namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;

	/// <summary>
	/// API for dealing with AnlMdtBsArten
	/// </summary>
	[GeneratedCode("Cockpit","")]
    public interface IAnlMdtBsArten  : Torderel.Irw.Kernel.IBaseObject 
	{

    #region Properties

		/// <summary>
		/// API for property <em>BsArt</em>
		/// </summary>
		string BsArt 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Bezeichnung</em>
		/// </summary>
		string Bezeichnung 
		{
			get; set;
		}

    #endregion

    #region Interface

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlMdtBsArten Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlMdtBsArten Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlMdtBsArten obj);

    #endregion
	}
}
