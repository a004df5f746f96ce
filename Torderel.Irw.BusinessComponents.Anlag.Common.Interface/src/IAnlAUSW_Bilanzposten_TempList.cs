namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Collections.Generic;
    using Torderel.Irw.Kernel;
	using System.CodeDom.Compiler;
	
	/// <summary>
	/// The interface properties of an anlag_auswert_temp table object
	/// </summary>
	[GeneratedCode("Cockpit","")]
	public interface IAnlAUSW_Bilanzposten_TempList : IExtendedMappedDataObjectList< IAnlAUSW_Bilanzposten_Temp>
    {

        /// <summary>
        /// Creates a new IAnlAUSW_Bilanzposten_Temp Object
        /// For the Connectionid, use ConnectionId from the List
        /// </summary>
        /// <returns>An IAnlAUSW_Bilanzposten_Temp object</returns>
        IAnlAUSW_Bilanzposten_Temp NewAnlAUSW_Bilanzposten_Temp ();

        #region Clone/Copy/Equals
        /// <summary>
        /// Creates a clone of this instance
        /// Iterates through all elements and calls Clone() for them
        /// Gets the ConnectionId of the Source 
        /// </summary>
        /// <returns>The cloned object</returns>
        new IAnlAUSW_Bilanzposten_TempList Clone ();
        
        /// <summary>
        /// Creates a copy of this instance
        /// Iterates through all elements and calls Copy() for them 
        /// Does NOT get the ConnectionId of the Source, i.e. the Copy has no ConnectionId
        /// !!!BEWARE!!! This method might cause major problems - not only for non-Anlag-engineers!!!
        /// !!!Try not to use it!!!
        /// !!!BEWARE!!! This method might cause major problems - not only for non-Anlag-engineers!!!
        /// </summary>
        /// <returns>The copied object</returns>
        new IAnlAUSW_Bilanzposten_TempList Copy ();
 
        /// <summary>
        /// Compares another IAnlAUSW_Bilanzposten_TempList with this instance
        /// Does not compare the ConnectionId - because of its special meaning
        /// Iterates through all elements and calls Equals for them 
        /// </summary>
        /// <param name="obj">The other object to compare with</param>
        /// <returns>True if equal</returns>
        bool Equals( IAnlAUSW_Bilanzposten_TempList obj );
        #endregion
		#region Custom
		#endregion
	}
}
