namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;

	/// <summary>
	/// API for dealing with AnlKtoVorbelegungAnlag
	/// </summary>
	[GeneratedCode("Cockpit","")]
    public interface IAnlKtoVorbelegungAnlag  : Torderel.Irw.Kernel.IBaseObject 
	{

    #region Properties

		/// <summary>
		/// API for property <em>Konto</em>
		/// </summary>
		int Konto 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Bezeichnung</em> (Bezeichnung Anlagenkonto)
		/// </summary>
		string Bezeichnung 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Vorbelegung</em> (Aktive Vorbelegungsliste bei Anlagenkonten)
		/// </summary>
		Nullable<Int16> Vorbelegung 
		{
			get; set;
		}

    #endregion

    #region Interface

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlKtoVorbelegungAnlag Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlKtoVorbelegungAnlag Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlKtoVorbelegungAnlag obj);

    #endregion
	}
}
