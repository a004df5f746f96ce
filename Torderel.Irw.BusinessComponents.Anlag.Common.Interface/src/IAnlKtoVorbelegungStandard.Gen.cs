namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;

	/// <summary>
	/// API for dealing with AnlKtoVorbelegungStandard
	/// </summary>
	[GeneratedCode("Cockpit","")]
    public interface IAnlKtoVorbelegungStandard  : Torderel.Irw.Kernel.IBaseObject 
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
		/// API for property <em>Bezeichnung</em> (Bezeichnung Standardkonten)
		/// </summary>
		string Bezeichnung 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Vorbelegung</em> (Aktive Vorbelegungsliste bei Standardkonten)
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
		IAnlKtoVorbelegungStandard Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlKtoVorbelegungStandard Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlKtoVorbelegungStandard obj);

    #endregion
	}
}
