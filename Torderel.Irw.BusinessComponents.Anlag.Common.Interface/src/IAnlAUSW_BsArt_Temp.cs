namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
	using System.CodeDom.Compiler;
	
	/// <summary>
	/// The interface properties of an Anlag_Auswert_Temp_bsart table object
	/// </summary>
	[GeneratedCode("Cockpit","")]
	public interface IAnlAUSW_BsArt_Temp : IBaseObject
	{
	    
        #region General

        /// <summary>
        /// The connection id, the Record has been read from
        /// Only used for Clones and for Deletion Query
        /// </summary>
        int ConnectionId
        {
            get;
            set;
        }
        
        /// <summary>
        /// The id of the mandate
        /// </summary>
        int MdtId
        {
            get;
            set;
        }

        /// <summary>
        /// The key of the asset type
        /// </summary>
        string BsArt
        {
            get;
            set;
        }

        /// <summary>
        /// Kurzbeschreibung der Anlageart
        /// </summary>
        string BsArtName
        {
            get;
            set;
        }

        /// <summary>
        /// Der eindeutige Übergabebereichschlüssel
        /// </summary>
        int InstanzId 
        {
            get;
            set;
        }
        #endregion
        #region Clone/Copy/Equals
        
        /// <summary>
        /// Creates a clone of this instance
        /// Gets the ConnectionId of the Source 
        /// Sets ResetChanged to false
        /// </summary>
        /// <returns>The cloned object</returns>
   new IAnlAUSW_BsArt_Temp Clone();
        
        /// <summary>
        /// Creates a copy of this instance
        /// Does NOT get the ConnectionId of the Source, i.e. the Copy has no ConnectionId
        /// Does NOT reset ResetChanged to false but copies it with all other modification states
        /// !!!BEWARE!!! This method might cause major problems - not only for non-Anlag-engineers!!!
        /// !!!Try not to use it!!!
        /// !!!BEWARE!!! This method might cause major problems - not only for non-Anlag-engineers!!!
        /// </summary>
        /// <returns>The copied object</returns>
        new IAnlAUSW_BsArt_Temp Copy();
         
        /// <summary>
        /// Compares another Object with thi instance
        /// Does not compare the ConnectionId - because of its special meaning
        /// </summary>
        /// <param name="obj">The other object to compare with</param>
        /// <returns>True if equal</returns>
        bool Equals( IAnlAUSW_BsArt_Temp obj );
        #endregion
		#region Custom
		#endregion
	}
}
