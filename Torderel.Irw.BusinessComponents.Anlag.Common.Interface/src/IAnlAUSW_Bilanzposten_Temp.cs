namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
	using System.CodeDom.Compiler;
	
	/// <summary>
	/// The interface properties of an anlag_auswert_temp table object
	/// </summary>
	[GeneratedCode("Cockpit","")]
	public interface IAnlAUSW_Bilanzposten_Temp : IBaseObject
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
        /// The id of the anlageset
        /// </summary>
        short WjId
        {
            get;
            set;
        }
        
        /// <summary>
        /// The id of the totalsset
        /// </summary>
        int ZotNr
        {
            get;
            set;
        }
        
        /// <summary>
        /// The id of the bip_position
        /// </summary>
        short BipoId
        {
            get;
            set;
        }
        
        /// <summary>
        /// The number of the account
        /// </summary>
        int KontoNrVon
        {
            get;
            set;
        }
        
        /// <summary>
        /// The number of the account
        /// </summary>
        int KontoNrBis
        {
            get;
            set;
        }
        
        /// <summary>
        /// The sort Key according to the sort order
        /// </summary>
        string SortKey
        {
            get;
            set;
        }
        
        /// <summary>
        /// Flag if the main level or the main+derivative levels are used on output (0=main level; 1=main+derivative levels)
        /// </summary>
        short KzDavon
        {
            get;
            set;
        }
        
        /// <summary>
        /// Max. no. of extended levels
        /// </summary>
        short MaxAnzahlEbenen
        {
            get;
            set;
        }
        
        /// <summary>
        /// No. of blank lines before derivative
        /// </summary>
        short Leerzeilen_Dv
        {
            get;
            set;
        }
        
        /// <summary>
        /// No. of blank lines before 1st ext level
        /// </summary>
        short Leerzeilen_E1
        {
            get;
            set;
        }
        
        /// <summary>
        /// No. of blank lines before 2nd ext level
        /// </summary>
        short Leerzeilen_E2
        {
            get;
            set;
        }
        
        /// <summary>
        /// No. of blank lines before 3rd ext level
        /// </summary>
        short Leerzeilen_E3
        {
            get;
            set;
        }
        
        /// <summary>
        /// No. of blank lines before 4th ext level
        /// </summary>
        short Leerzeilen_E4
        {
            get;
            set;
        }
        
        /// <summary>
        /// No. of blank lines before 5th ext level
        /// </summary>
        short Leerzeilen_E5
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the derivative 1, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_Dv_Z01
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the derivative 2, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_Dv_Z02
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the derivative 3, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_Dv_Z03
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the derivative 4, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_Dv_Z04
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text. for the derivative 5, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_Dv_Z05
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the derivative 6, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_Dv_Z06
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the derivative 7, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_Dv_Z07
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the derivative 8, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_Dv_Z08
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the derivative 9, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_Dv_Z09
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the derivative 10, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_Dv_Z10
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 1st ext level 1 (ext level total), 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E1_Z01
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 1st ext level 2, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E1_Z02
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 1st ext level 3, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E1_Z03
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 1st ext level 4, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E1_Z04
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 1st ext level 5, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E1_Z05
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 1st ext level 6, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E1_Z06
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 1st ext level 7, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E1_Z07
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 1st ext level 8, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E1_Z08
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 1st ext level 9, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E1_Z09
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 1st ext level 10, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E1_Z10
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 2nd ext level 1 (ext level total), 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E2_Z01
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 2nd ext level 2, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E2_Z02
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 2nd ext level 3, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E2_Z03
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 2nd ext level 4, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E2_Z04
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 2nd ext level 5, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E2_Z05
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 2nd ext level 6, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E2_Z06
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 2nd ext level 7, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E2_Z07
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 2nd ext level 8, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E2_Z08
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 2nd ext level 9, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E2_Z09
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 2nd ext level 10, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E2_Z10
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 3rd ext level 1 (ext level total), 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E3_Z01
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 3rd ext level 2, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E3_Z02
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 3rd ext level 3, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E3_Z03
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 3rd ext level 4, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E3_Z04
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 3rd ext level 5, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E3_Z05
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 3rd ext level 6, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E3_Z06
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 3rd ext level 7, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E3_Z07
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 3rd ext level 8, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E3_Z08
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 3rd ext level 9, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E3_Z09
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 3rd ext level 10, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E3_Z10
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 4th ext level 1 (ext level total), 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E4_Z01
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 4th ext level 2, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E4_Z02
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 4th ext level 3, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E4_Z03
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 4th ext level 4, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E4_Z04
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 4th ext level 5, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E4_Z05
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 4th ext level 6, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E4_Z06
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 4th ext level 7, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E4_Z07
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 4th ext level 8, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E4_Z08
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 4th ext level 9, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E4_Z09
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 4th ext level 10, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E4_Z10
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 5th ext level 1 (ext level total), 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E5_Z01
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 5th ext level 2, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E5_Z02
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 5th ext level 3, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E5_Z03
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 5th ext level 4, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E5_Z04
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 5th ext level 5, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E5_Z05
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 5th ext level 6, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E5_Z06
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 5th ext level 7, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E5_Z07
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 5th ext level 8, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E5_Z08
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 5th ext level 9, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E5_Z09
        {
            get;
            set;
        }
        
        /// <summary>
        /// Text for the 5th ext level 10, 1=text without division sign, 2=text with preceding division sign and blank 
        /// </summary>
        string BT_E5_Z10
        {
            get;
            set;
        }
        
        /// <summary>
        /// Structure stands for, 1=main level, 2=derivative, 3=1. ext level, 4=2. ext level, 5=3. ext level, 6=4. ext level, 7=5. ext level
        /// </summary>
        Nullable<short> Ebene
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
   new IAnlAUSW_Bilanzposten_Temp Clone();
        
        /// <summary>
        /// Creates a copy of this instance
        /// Does NOT get the ConnectionId of the Source, i.e. the Copy has no ConnectionId
        /// Does NOT reset ResetChanged to false but copies it with all other modification states
        /// !!!BEWARE!!! This method might cause major problems - not only for non-Anlag-engineers!!!
        /// !!!Try not to use it!!!
        /// !!!BEWARE!!! This method might cause major problems - not only for non-Anlag-engineers!!!
        /// </summary>
        /// <returns>The copied object</returns>
        new IAnlAUSW_Bilanzposten_Temp Copy();
         
        /// <summary>
        /// Compares another Object with thi instance
        /// Does not compare the ConnectionId - because of its special meaning
        /// </summary>
        /// <param name="obj">The other object to compare with</param>
        /// <returns>True if equal</returns>
        bool Equals( IAnlAUSW_Bilanzposten_Temp obj );
        #endregion
		#region Custom
		#endregion
	}
}
