using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Constants for DataObject 'AnlAUSW_BsArt_Temp'.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public struct AnlAUSW_BsArt_TempConstants
    {
     #region Meta Data
					
		/// <summary>
		/// Gets the name of the DataObject 'AnlAUSW_BsArt_Temp' identifier.
		/// </summary>
		public const string TypeName = "AnlAUSW_BsArt_Temp";
		
		/// <summary>
		/// Indexer to get the name of a property of DataObject 'AnlAUSW_BsArt_Temp' by its index.
		/// </summary>
		/// <param name="propertyIndex">The the index of the property to get the name from.</param>
		/// <returns>The property name.</returns>
		public static string NameFromIndex(int propertyIndex)
        {
            switch(propertyIndex)
            {
               case 0:
                   return @"ConnectionId";
               case 1:
                   return @"MdtId";
               case 2:
                   return @"BsArt";
               case 3:
                   return @"BsArtName";
               case 4:
                   return @"InstanzId";
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Indexer to get the index of a property of DataObject 'AnlAUSW_BsArt_Temp' by its name.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <returns>The property index.</returns>
		public static int IndexFromName(string propertyName)
        {
            switch(propertyName)
            {
               case @"ConnectionId":
                   return 0;
               case @"MdtId":
                   return 1;
               case @"BsArt":
                   return 2;
               case @"BsArtName":
                   return 3;
               case @"InstanzId":
                   return 4;
				default:
					return -1;
			}
		}
		
        public struct Properties
	        {
				public const string ConnectionId = @"ConnectionId";
				public const string MdtId = @"MdtId";
				public const string BsArt = @"BsArt";
				public const string BsArtName = @"BsArtName";
				public const string InstanzId = @"InstanzId";
	        };

        public enum PropertiesEnum
	        {
				ConnectionId = 0,
				MdtId = 1,
				BsArt = 2,
				BsArtName = 3,
				InstanzId = 4
	        };

	    public struct PropertiesInt
	        {
				public const int ConnectionId = 0;
				public const int MdtId = 1;
				public const int BsArt = 2;
				public const int BsArtName = 3;
				public const int InstanzId = 4;
	        };

#endregion
	};
}
