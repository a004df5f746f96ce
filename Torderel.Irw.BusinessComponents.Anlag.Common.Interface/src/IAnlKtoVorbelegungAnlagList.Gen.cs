namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using System.Collections.Generic;

	/// <summary>
	/// Defines interface for List of IAnlKtoVorbelegungAnlag
	/// </summary>
	[GeneratedCode("Cockpit", "")]
    public interface IAnlKtoVorbelegungAnlagList : IExtendedMappedDataObjectList<IAnlKtoVorbelegungAnlag>
	{
	
    #region Factory
		IAnlKtoVorbelegungAnlag NewAnlKtoVorbelegungAnlag();

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlKtoVorbelegungAnlagList Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlKtoVorbelegungAnlagList Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlKtoVorbelegungAnlagList obj);
    #endregion
	}
}
