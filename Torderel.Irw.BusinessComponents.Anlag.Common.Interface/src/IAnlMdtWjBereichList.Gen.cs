namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using System.Collections.Generic;

	/// <summary>
	/// Defines interface for List of IAnlMdtWjBereich
	/// </summary>
	[GeneratedCode("Cockpit", "")]
    public interface IAnlMdtWjBereichList : IExtendedMappedDataObjectList<IAnlMdtWjBereich>
	{
	
    #region Factory
		IAnlMdtWjBereich NewAnlMdtWjBereich();

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlMdtWjBereichList Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlMdtWjBereichList Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlMdtWjBereichList obj);
    #endregion
	}
}
