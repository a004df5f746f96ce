using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Constants for DataObject 'AnlAUSW_Bilanzposten_Temp'.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public struct AnlAUSW_Bilanzposten_TempConstants
    {
     #region Meta Data
					
		/// <summary>
		/// Gets the name of the DataObject 'AnlAUSW_Bilanzposten_Temp' identifier.
		/// </summary>
		public const string TypeName = "AnlAUSW_Bilanzposten_Temp";
		
		/// <summary>
		/// Indexer to get the name of a property of DataObject 'AnlAUSW_Bilanzposten_Temp' by its index.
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
                   return @"WjId";
               case 3:
                   return @"ZotNr";
               case 4:
                   return @"BipoId";
               case 5:
                   return @"KontoNrVon";
               case 6:
                   return @"KontoNrBis";
               case 7:
                   return @"SortKey";
               case 8:
                   return @"KzDavon";
               case 9:
                   return @"MaxAnzahlEbenen";
               case 10:
                   return @"Leerzeilen_Dv";
               case 11:
                   return @"Leerzeilen_E1";
               case 12:
                   return @"Leerzeilen_E2";
               case 13:
                   return @"Leerzeilen_E3";
               case 14:
                   return @"Leerzeilen_E4";
               case 15:
                   return @"Leerzeilen_E5";
               case 16:
                   return @"BT_Dv_Z01";
               case 17:
                   return @"BT_Dv_Z02";
               case 18:
                   return @"BT_Dv_Z03";
               case 19:
                   return @"BT_Dv_Z04";
               case 20:
                   return @"BT_Dv_Z05";
               case 21:
                   return @"BT_Dv_Z06";
               case 22:
                   return @"BT_Dv_Z07";
               case 23:
                   return @"BT_Dv_Z08";
               case 24:
                   return @"BT_Dv_Z09";
               case 25:
                   return @"BT_Dv_Z10";
               case 26:
                   return @"BT_E1_Z01";
               case 27:
                   return @"BT_E1_Z02";
               case 28:
                   return @"BT_E1_Z03";
               case 29:
                   return @"BT_E1_Z04";
               case 30:
                   return @"BT_E1_Z05";
               case 31:
                   return @"BT_E1_Z06";
               case 32:
                   return @"BT_E1_Z07";
               case 33:
                   return @"BT_E1_Z08";
               case 34:
                   return @"BT_E1_Z09";
               case 35:
                   return @"BT_E1_Z10";
               case 36:
                   return @"BT_E2_Z01";
               case 37:
                   return @"BT_E2_Z02";
               case 38:
                   return @"BT_E2_Z03";
               case 39:
                   return @"BT_E2_Z04";
               case 40:
                   return @"BT_E2_Z05";
               case 41:
                   return @"BT_E2_Z06";
               case 42:
                   return @"BT_E2_Z07";
               case 43:
                   return @"BT_E2_Z08";
               case 44:
                   return @"BT_E2_Z09";
               case 45:
                   return @"BT_E2_Z10";
               case 46:
                   return @"BT_E3_Z01";
               case 47:
                   return @"BT_E3_Z02";
               case 48:
                   return @"BT_E3_Z03";
               case 49:
                   return @"BT_E3_Z04";
               case 50:
                   return @"BT_E3_Z05";
               case 51:
                   return @"BT_E3_Z06";
               case 52:
                   return @"BT_E3_Z07";
               case 53:
                   return @"BT_E3_Z08";
               case 54:
                   return @"BT_E3_Z09";
               case 55:
                   return @"BT_E3_Z10";
               case 56:
                   return @"BT_E4_Z01";
               case 57:
                   return @"BT_E4_Z02";
               case 58:
                   return @"BT_E4_Z03";
               case 59:
                   return @"BT_E4_Z04";
               case 60:
                   return @"BT_E4_Z05";
               case 61:
                   return @"BT_E4_Z06";
               case 62:
                   return @"BT_E4_Z07";
               case 63:
                   return @"BT_E4_Z08";
               case 64:
                   return @"BT_E4_Z09";
               case 65:
                   return @"BT_E4_Z10";
               case 66:
                   return @"BT_E5_Z01";
               case 67:
                   return @"BT_E5_Z02";
               case 68:
                   return @"BT_E5_Z03";
               case 69:
                   return @"BT_E5_Z04";
               case 70:
                   return @"BT_E5_Z05";
               case 71:
                   return @"BT_E5_Z06";
               case 72:
                   return @"BT_E5_Z07";
               case 73:
                   return @"BT_E5_Z08";
               case 74:
                   return @"BT_E5_Z09";
               case 75:
                   return @"BT_E5_Z10";
               case 76:
                   return @"Ebene";
               case 77:
                   return @"InstanzId";
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Indexer to get the index of a property of DataObject 'AnlAUSW_Bilanzposten_Temp' by its name.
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
               case @"WjId":
                   return 2;
               case @"ZotNr":
                   return 3;
               case @"BipoId":
                   return 4;
               case @"KontoNrVon":
                   return 5;
               case @"KontoNrBis":
                   return 6;
               case @"SortKey":
                   return 7;
               case @"KzDavon":
                   return 8;
               case @"MaxAnzahlEbenen":
                   return 9;
               case @"Leerzeilen_Dv":
                   return 10;
               case @"Leerzeilen_E1":
                   return 11;
               case @"Leerzeilen_E2":
                   return 12;
               case @"Leerzeilen_E3":
                   return 13;
               case @"Leerzeilen_E4":
                   return 14;
               case @"Leerzeilen_E5":
                   return 15;
               case @"BT_Dv_Z01":
                   return 16;
               case @"BT_Dv_Z02":
                   return 17;
               case @"BT_Dv_Z03":
                   return 18;
               case @"BT_Dv_Z04":
                   return 19;
               case @"BT_Dv_Z05":
                   return 20;
               case @"BT_Dv_Z06":
                   return 21;
               case @"BT_Dv_Z07":
                   return 22;
               case @"BT_Dv_Z08":
                   return 23;
               case @"BT_Dv_Z09":
                   return 24;
               case @"BT_Dv_Z10":
                   return 25;
               case @"BT_E1_Z01":
                   return 26;
               case @"BT_E1_Z02":
                   return 27;
               case @"BT_E1_Z03":
                   return 28;
               case @"BT_E1_Z04":
                   return 29;
               case @"BT_E1_Z05":
                   return 30;
               case @"BT_E1_Z06":
                   return 31;
               case @"BT_E1_Z07":
                   return 32;
               case @"BT_E1_Z08":
                   return 33;
               case @"BT_E1_Z09":
                   return 34;
               case @"BT_E1_Z10":
                   return 35;
               case @"BT_E2_Z01":
                   return 36;
               case @"BT_E2_Z02":
                   return 37;
               case @"BT_E2_Z03":
                   return 38;
               case @"BT_E2_Z04":
                   return 39;
               case @"BT_E2_Z05":
                   return 40;
               case @"BT_E2_Z06":
                   return 41;
               case @"BT_E2_Z07":
                   return 42;
               case @"BT_E2_Z08":
                   return 43;
               case @"BT_E2_Z09":
                   return 44;
               case @"BT_E2_Z10":
                   return 45;
               case @"BT_E3_Z01":
                   return 46;
               case @"BT_E3_Z02":
                   return 47;
               case @"BT_E3_Z03":
                   return 48;
               case @"BT_E3_Z04":
                   return 49;
               case @"BT_E3_Z05":
                   return 50;
               case @"BT_E3_Z06":
                   return 51;
               case @"BT_E3_Z07":
                   return 52;
               case @"BT_E3_Z08":
                   return 53;
               case @"BT_E3_Z09":
                   return 54;
               case @"BT_E3_Z10":
                   return 55;
               case @"BT_E4_Z01":
                   return 56;
               case @"BT_E4_Z02":
                   return 57;
               case @"BT_E4_Z03":
                   return 58;
               case @"BT_E4_Z04":
                   return 59;
               case @"BT_E4_Z05":
                   return 60;
               case @"BT_E4_Z06":
                   return 61;
               case @"BT_E4_Z07":
                   return 62;
               case @"BT_E4_Z08":
                   return 63;
               case @"BT_E4_Z09":
                   return 64;
               case @"BT_E4_Z10":
                   return 65;
               case @"BT_E5_Z01":
                   return 66;
               case @"BT_E5_Z02":
                   return 67;
               case @"BT_E5_Z03":
                   return 68;
               case @"BT_E5_Z04":
                   return 69;
               case @"BT_E5_Z05":
                   return 70;
               case @"BT_E5_Z06":
                   return 71;
               case @"BT_E5_Z07":
                   return 72;
               case @"BT_E5_Z08":
                   return 73;
               case @"BT_E5_Z09":
                   return 74;
               case @"BT_E5_Z10":
                   return 75;
               case @"Ebene":
                   return 76;
               case @"InstanzId":
                   return 77;
				default:
					return -1;
			}
		}
		
        public struct Properties
	        {
				public const string ConnectionId = @"ConnectionId";
				public const string MdtId = @"MdtId";
				public const string WjId = @"WjId";
				public const string ZotNr = @"ZotNr";
				public const string BipoId = @"BipoId";
				public const string KontoNrVon = @"KontoNrVon";
				public const string KontoNrBis = @"KontoNrBis";
				public const string SortKey = @"SortKey";
				public const string KzDavon = @"KzDavon";
				public const string MaxAnzahlEbenen = @"MaxAnzahlEbenen";
				public const string Leerzeilen_Dv = @"Leerzeilen_Dv";
				public const string Leerzeilen_E1 = @"Leerzeilen_E1";
				public const string Leerzeilen_E2 = @"Leerzeilen_E2";
				public const string Leerzeilen_E3 = @"Leerzeilen_E3";
				public const string Leerzeilen_E4 = @"Leerzeilen_E4";
				public const string Leerzeilen_E5 = @"Leerzeilen_E5";
				public const string BT_Dv_Z01 = @"BT_Dv_Z01";
				public const string BT_Dv_Z02 = @"BT_Dv_Z02";
				public const string BT_Dv_Z03 = @"BT_Dv_Z03";
				public const string BT_Dv_Z04 = @"BT_Dv_Z04";
				public const string BT_Dv_Z05 = @"BT_Dv_Z05";
				public const string BT_Dv_Z06 = @"BT_Dv_Z06";
				public const string BT_Dv_Z07 = @"BT_Dv_Z07";
				public const string BT_Dv_Z08 = @"BT_Dv_Z08";
				public const string BT_Dv_Z09 = @"BT_Dv_Z09";
				public const string BT_Dv_Z10 = @"BT_Dv_Z10";
				public const string BT_E1_Z01 = @"BT_E1_Z01";
				public const string BT_E1_Z02 = @"BT_E1_Z02";
				public const string BT_E1_Z03 = @"BT_E1_Z03";
				public const string BT_E1_Z04 = @"BT_E1_Z04";
				public const string BT_E1_Z05 = @"BT_E1_Z05";
				public const string BT_E1_Z06 = @"BT_E1_Z06";
				public const string BT_E1_Z07 = @"BT_E1_Z07";
				public const string BT_E1_Z08 = @"BT_E1_Z08";
				public const string BT_E1_Z09 = @"BT_E1_Z09";
				public const string BT_E1_Z10 = @"BT_E1_Z10";
				public const string BT_E2_Z01 = @"BT_E2_Z01";
				public const string BT_E2_Z02 = @"BT_E2_Z02";
				public const string BT_E2_Z03 = @"BT_E2_Z03";
				public const string BT_E2_Z04 = @"BT_E2_Z04";
				public const string BT_E2_Z05 = @"BT_E2_Z05";
				public const string BT_E2_Z06 = @"BT_E2_Z06";
				public const string BT_E2_Z07 = @"BT_E2_Z07";
				public const string BT_E2_Z08 = @"BT_E2_Z08";
				public const string BT_E2_Z09 = @"BT_E2_Z09";
				public const string BT_E2_Z10 = @"BT_E2_Z10";
				public const string BT_E3_Z01 = @"BT_E3_Z01";
				public const string BT_E3_Z02 = @"BT_E3_Z02";
				public const string BT_E3_Z03 = @"BT_E3_Z03";
				public const string BT_E3_Z04 = @"BT_E3_Z04";
				public const string BT_E3_Z05 = @"BT_E3_Z05";
				public const string BT_E3_Z06 = @"BT_E3_Z06";
				public const string BT_E3_Z07 = @"BT_E3_Z07";
				public const string BT_E3_Z08 = @"BT_E3_Z08";
				public const string BT_E3_Z09 = @"BT_E3_Z09";
				public const string BT_E3_Z10 = @"BT_E3_Z10";
				public const string BT_E4_Z01 = @"BT_E4_Z01";
				public const string BT_E4_Z02 = @"BT_E4_Z02";
				public const string BT_E4_Z03 = @"BT_E4_Z03";
				public const string BT_E4_Z04 = @"BT_E4_Z04";
				public const string BT_E4_Z05 = @"BT_E4_Z05";
				public const string BT_E4_Z06 = @"BT_E4_Z06";
				public const string BT_E4_Z07 = @"BT_E4_Z07";
				public const string BT_E4_Z08 = @"BT_E4_Z08";
				public const string BT_E4_Z09 = @"BT_E4_Z09";
				public const string BT_E4_Z10 = @"BT_E4_Z10";
				public const string BT_E5_Z01 = @"BT_E5_Z01";
				public const string BT_E5_Z02 = @"BT_E5_Z02";
				public const string BT_E5_Z03 = @"BT_E5_Z03";
				public const string BT_E5_Z04 = @"BT_E5_Z04";
				public const string BT_E5_Z05 = @"BT_E5_Z05";
				public const string BT_E5_Z06 = @"BT_E5_Z06";
				public const string BT_E5_Z07 = @"BT_E5_Z07";
				public const string BT_E5_Z08 = @"BT_E5_Z08";
				public const string BT_E5_Z09 = @"BT_E5_Z09";
				public const string BT_E5_Z10 = @"BT_E5_Z10";
				public const string Ebene = @"Ebene";
				public const string InstanzId = @"InstanzId";
	        };

        public enum PropertiesEnum
	        {
				ConnectionId = 0,
				MdtId = 1,
				WjId = 2,
				ZotNr = 3,
				BipoId = 4,
				KontoNrVon = 5,
				KontoNrBis = 6,
				SortKey = 7,
				KzDavon = 8,
				MaxAnzahlEbenen = 9,
				Leerzeilen_Dv = 10,
				Leerzeilen_E1 = 11,
				Leerzeilen_E2 = 12,
				Leerzeilen_E3 = 13,
				Leerzeilen_E4 = 14,
				Leerzeilen_E5 = 15,
				BT_Dv_Z01 = 16,
				BT_Dv_Z02 = 17,
				BT_Dv_Z03 = 18,
				BT_Dv_Z04 = 19,
				BT_Dv_Z05 = 20,
				BT_Dv_Z06 = 21,
				BT_Dv_Z07 = 22,
				BT_Dv_Z08 = 23,
				BT_Dv_Z09 = 24,
				BT_Dv_Z10 = 25,
				BT_E1_Z01 = 26,
				BT_E1_Z02 = 27,
				BT_E1_Z03 = 28,
				BT_E1_Z04 = 29,
				BT_E1_Z05 = 30,
				BT_E1_Z06 = 31,
				BT_E1_Z07 = 32,
				BT_E1_Z08 = 33,
				BT_E1_Z09 = 34,
				BT_E1_Z10 = 35,
				BT_E2_Z01 = 36,
				BT_E2_Z02 = 37,
				BT_E2_Z03 = 38,
				BT_E2_Z04 = 39,
				BT_E2_Z05 = 40,
				BT_E2_Z06 = 41,
				BT_E2_Z07 = 42,
				BT_E2_Z08 = 43,
				BT_E2_Z09 = 44,
				BT_E2_Z10 = 45,
				BT_E3_Z01 = 46,
				BT_E3_Z02 = 47,
				BT_E3_Z03 = 48,
				BT_E3_Z04 = 49,
				BT_E3_Z05 = 50,
				BT_E3_Z06 = 51,
				BT_E3_Z07 = 52,
				BT_E3_Z08 = 53,
				BT_E3_Z09 = 54,
				BT_E3_Z10 = 55,
				BT_E4_Z01 = 56,
				BT_E4_Z02 = 57,
				BT_E4_Z03 = 58,
				BT_E4_Z04 = 59,
				BT_E4_Z05 = 60,
				BT_E4_Z06 = 61,
				BT_E4_Z07 = 62,
				BT_E4_Z08 = 63,
				BT_E4_Z09 = 64,
				BT_E4_Z10 = 65,
				BT_E5_Z01 = 66,
				BT_E5_Z02 = 67,
				BT_E5_Z03 = 68,
				BT_E5_Z04 = 69,
				BT_E5_Z05 = 70,
				BT_E5_Z06 = 71,
				BT_E5_Z07 = 72,
				BT_E5_Z08 = 73,
				BT_E5_Z09 = 74,
				BT_E5_Z10 = 75,
				Ebene = 76,
				InstanzId = 77
	        };

	    public struct PropertiesInt
	        {
				public const int ConnectionId = 0;
				public const int MdtId = 1;
				public const int WjId = 2;
				public const int ZotNr = 3;
				public const int BipoId = 4;
				public const int KontoNrVon = 5;
				public const int KontoNrBis = 6;
				public const int SortKey = 7;
				public const int KzDavon = 8;
				public const int MaxAnzahlEbenen = 9;
				public const int Leerzeilen_Dv = 10;
				public const int Leerzeilen_E1 = 11;
				public const int Leerzeilen_E2 = 12;
				public const int Leerzeilen_E3 = 13;
				public const int Leerzeilen_E4 = 14;
				public const int Leerzeilen_E5 = 15;
				public const int BT_Dv_Z01 = 16;
				public const int BT_Dv_Z02 = 17;
				public const int BT_Dv_Z03 = 18;
				public const int BT_Dv_Z04 = 19;
				public const int BT_Dv_Z05 = 20;
				public const int BT_Dv_Z06 = 21;
				public const int BT_Dv_Z07 = 22;
				public const int BT_Dv_Z08 = 23;
				public const int BT_Dv_Z09 = 24;
				public const int BT_Dv_Z10 = 25;
				public const int BT_E1_Z01 = 26;
				public const int BT_E1_Z02 = 27;
				public const int BT_E1_Z03 = 28;
				public const int BT_E1_Z04 = 29;
				public const int BT_E1_Z05 = 30;
				public const int BT_E1_Z06 = 31;
				public const int BT_E1_Z07 = 32;
				public const int BT_E1_Z08 = 33;
				public const int BT_E1_Z09 = 34;
				public const int BT_E1_Z10 = 35;
				public const int BT_E2_Z01 = 36;
				public const int BT_E2_Z02 = 37;
				public const int BT_E2_Z03 = 38;
				public const int BT_E2_Z04 = 39;
				public const int BT_E2_Z05 = 40;
				public const int BT_E2_Z06 = 41;
				public const int BT_E2_Z07 = 42;
				public const int BT_E2_Z08 = 43;
				public const int BT_E2_Z09 = 44;
				public const int BT_E2_Z10 = 45;
				public const int BT_E3_Z01 = 46;
				public const int BT_E3_Z02 = 47;
				public const int BT_E3_Z03 = 48;
				public const int BT_E3_Z04 = 49;
				public const int BT_E3_Z05 = 50;
				public const int BT_E3_Z06 = 51;
				public const int BT_E3_Z07 = 52;
				public const int BT_E3_Z08 = 53;
				public const int BT_E3_Z09 = 54;
				public const int BT_E3_Z10 = 55;
				public const int BT_E4_Z01 = 56;
				public const int BT_E4_Z02 = 57;
				public const int BT_E4_Z03 = 58;
				public const int BT_E4_Z04 = 59;
				public const int BT_E4_Z05 = 60;
				public const int BT_E4_Z06 = 61;
				public const int BT_E4_Z07 = 62;
				public const int BT_E4_Z08 = 63;
				public const int BT_E4_Z09 = 64;
				public const int BT_E4_Z10 = 65;
				public const int BT_E5_Z01 = 66;
				public const int BT_E5_Z02 = 67;
				public const int BT_E5_Z03 = 68;
				public const int BT_E5_Z04 = 69;
				public const int BT_E5_Z05 = 70;
				public const int BT_E5_Z06 = 71;
				public const int BT_E5_Z07 = 72;
				public const int BT_E5_Z08 = 73;
				public const int BT_E5_Z09 = 74;
				public const int BT_E5_Z10 = 75;
				public const int Ebene = 76;
				public const int InstanzId = 77;
	        };

#endregion
	};
}
