namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using System.Collections.Generic;

	/// <summary>
	/// Defines interface for List of IAnlKostentraegerView
	/// </summary>
	[GeneratedCode("Cockpit", "")]
    public interface IAnlKostentraegerViewList : IExtendedMappedDataObjectList<IAnlKostentraegerView>
	{
	
    #region Factory
		IAnlKostentraegerView NewAnlKostentraegerView();

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlKostentraegerViewList Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlKostentraegerViewList Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlKostentraegerViewList obj);
    #endregion
	}
}
