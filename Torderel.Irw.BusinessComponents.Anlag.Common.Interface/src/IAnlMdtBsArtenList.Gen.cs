namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using System.Collections.Generic;

	/// <summary>
	/// Defines interface for List of IAnlMdtBsArten
	/// </summary>
	[GeneratedCode("Cockpit", "")]
    public interface IAnlMdtBsArtenList : IExtendedMappedDataObjectList<IAnlMdtBsArten>
	{
	
    #region Factory
		IAnlMdtBsArten NewAnlMdtBsArten();

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlMdtBsArtenList Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlMdtBsArtenList Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlMdtBsArtenList obj);
    #endregion
	}
}
