namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using System.Collections.Generic;

	/// <summary>
	/// Defines interface for List of IAnlMdtWjBereichView
	/// </summary>
	[GeneratedCode("Cockpit", "")]
    public interface IAnlMdtWjBereichViewList : IExtendedMappedDataObjectList<IAnlMdtWjBereichView>
	{
	
    #region Factory
		IAnlMdtWjBereichView NewAnlMdtWjBereichView();

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlMdtWjBereichViewList Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlMdtWjBereichViewList Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlMdtWjBereichViewList obj);
    #endregion
	}
}
