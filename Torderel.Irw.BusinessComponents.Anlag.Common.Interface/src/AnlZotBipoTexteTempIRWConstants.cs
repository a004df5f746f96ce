using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// API DataObject
    /// </summary>
    [GeneratedCode("Cockpit","")]
    public struct AnlZotBipoTexteTempIRWConstants
    {
        /// <summary>
        /// Constant representing the TypeName
        /// </summary>
        public const string TypeName = "AnlZotBipoTexteTempIRW";

        /// <summary>
        /// Gets property name for property index
        /// </summary>
        /// <param name="propertyIndex">Property index</param>
        /// <returns>Property name</returns>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case (int)PropertiesEnum.MdtId:
                    return "MdtId";
                case (int)PropertiesEnum.WjId:
                    return "WjId";
                case (int)PropertiesEnum.ZotNr:
                    return "ZotNr";
                case (int)PropertiesEnum.ZotTypId:
                    return "ZotTypId";
                case (int)PropertiesEnum.BipoId:
                    return "BipoId";
                case (int)PropertiesEnum.KzDavon:
                    return "KzDavon";
                case (int)PropertiesEnum.Ebene:
                    return "Ebene";
                case (int)PropertiesEnum.SortKey1:
                    return "SortKey1";
                case (int)PropertiesEnum.SortKey2:
                    return "SortKey2";
                case (int)PropertiesEnum.SortKey3:
                    return "SortKey3";
                case (int)PropertiesEnum.SortKey4:
                    return "SortKey4";
                case (int)PropertiesEnum.SortKey5:
                    return "SortKey5";
                case (int)PropertiesEnum.BipoBez1:
                    return "BipoBez1";
                case (int)PropertiesEnum.BipoBez2:
                    return "BipoBez2";
                case (int)PropertiesEnum.BipoBez3:
                    return "BipoBez3";
                case (int)PropertiesEnum.BipoBez4:
                    return "BipoBez4";
                case (int)PropertiesEnum.BipoBez5:
                    return "BipoBez5";
                case (int)PropertiesEnum.BipoBez6:
                    return "BipoBez6";
                case (int)PropertiesEnum.BipoBez7:
                    return "BipoBez7";
                case (int)PropertiesEnum.BipoBez8:
                    return "BipoBez8";
                case (int)PropertiesEnum.BipoBez9:
                    return "BipoBez9";
                case (int)PropertiesEnum.BipoBez10:
                    return "BipoBez10";
                case (int)PropertiesEnum.Sprache:
                    return "Sprache";
                case (int)PropertiesEnum.ConnectionId:
                    return "ConnectionId";
                case (int)PropertiesEnum.InstanzId:
                    return "InstanzId";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets property index for property name
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <returns>Property index</returns>
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case "MdtId":
                    return (int)PropertiesEnum.MdtId;
                case "WjId":
                    return (int)PropertiesEnum.WjId;
                case "ZotNr":
                    return (int)PropertiesEnum.ZotNr;
                case "ZotTypId":
                    return (int)PropertiesEnum.ZotTypId;
                case "BipoId":
                    return (int)PropertiesEnum.BipoId;
                case "KzDavon":
                    return (int)PropertiesEnum.KzDavon;
                case "Ebene":
                    return (int)PropertiesEnum.Ebene;
                case "SortKey1":
                    return (int)PropertiesEnum.SortKey1;
                case "SortKey2":
                    return (int)PropertiesEnum.SortKey2;
                case "SortKey3":
                    return (int)PropertiesEnum.SortKey3;
                case "SortKey4":
                    return (int)PropertiesEnum.SortKey4;
                case "SortKey5":
                    return (int)PropertiesEnum.SortKey5;
                case "BipoBez1":
                    return (int)PropertiesEnum.BipoBez1;
                case "BipoBez2":
                    return (int)PropertiesEnum.BipoBez2;
                case "BipoBez3":
                    return (int)PropertiesEnum.BipoBez3;
                case "BipoBez4":
                    return (int)PropertiesEnum.BipoBez4;
                case "BipoBez5":
                    return (int)PropertiesEnum.BipoBez5;
                case "BipoBez6":
                    return (int)PropertiesEnum.BipoBez6;
                case "BipoBez7":
                    return (int)PropertiesEnum.BipoBez7;
                case "BipoBez8":
                    return (int)PropertiesEnum.BipoBez8;
                case "BipoBez9":
                    return (int)PropertiesEnum.BipoBez9;
                case "BipoBez10":
                    return (int)PropertiesEnum.BipoBez10;
                case "Sprache":
                    return (int)PropertiesEnum.Sprache;
                case "ConnectionId":
                    return (int)PropertiesEnum.ConnectionId;
                case "InstanzId":
                    return (int)PropertiesEnum.InstanzId;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Property names for AnlZotBipoTexteTempIRW
        /// </summary>
        public struct Properties
        {
            ///<summary>
            /// Property name for MdtId
            ///</summary>
            public const string MdtId = "MdtId";
            ///<summary>
            /// Property name for WjId
            ///</summary>
            public const string WjId = "WjId";
            ///<summary>
            /// Property name for ZotNr
            ///</summary>
            public const string ZotNr = "ZotNr";
            ///<summary>
            /// Property name for ZotTypId
            ///</summary>
            public const string ZotTypId = "ZotTypId";
            ///<summary>
            /// Property name for BipoId
            ///</summary>
            public const string BipoId = "BipoId";
            ///<summary>
            /// Property name for KzDavon
            ///</summary>
            public const string KzDavon = "KzDavon";
            ///<summary>
            /// Property name for Ebene
            ///</summary>
            public const string Ebene = "Ebene";
            ///<summary>
            /// Property name for SortKey1
            ///</summary>
            public const string SortKey1 = "SortKey1";
            ///<summary>
            /// Property name for SortKey2
            ///</summary>
            public const string SortKey2 = "SortKey2";
            ///<summary>
            /// Property name for SortKey3
            ///</summary>
            public const string SortKey3 = "SortKey3";
            ///<summary>
            /// Property name for SortKey4
            ///</summary>
            public const string SortKey4 = "SortKey4";
            ///<summary>
            /// Property name for SortKey5
            ///</summary>
            public const string SortKey5 = "SortKey5";
            ///<summary>
            /// Property name for BipoBez1
            ///</summary>
            public const string BipoBez1 = "BipoBez1";
            ///<summary>
            /// Property name for BipoBez2
            ///</summary>
            public const string BipoBez2 = "BipoBez2";
            ///<summary>
            /// Property name for BipoBez3
            ///</summary>
            public const string BipoBez3 = "BipoBez3";
            ///<summary>
            /// Property name for BipoBez4
            ///</summary>
            public const string BipoBez4 = "BipoBez4";
            ///<summary>
            /// Property name for BipoBez5
            ///</summary>
            public const string BipoBez5 = "BipoBez5";
            ///<summary>
            /// Property name for BipoBez6
            ///</summary>
            public const string BipoBez6 = "BipoBez6";
            ///<summary>
            /// Property name for BipoBez7
            ///</summary>
            public const string BipoBez7 = "BipoBez7";
            ///<summary>
            /// Property name for BipoBez8
            ///</summary>
            public const string BipoBez8 = "BipoBez8";
            ///<summary>
            /// Property name for BipoBez9
            ///</summary>
            public const string BipoBez9 = "BipoBez9";
            ///<summary>
            /// Property name for BipoBez10
            ///</summary>
            public const string BipoBez10 = "BipoBez10";
            ///<summary>
            /// Property name for Sprache
            ///</summary>
            public const string Sprache = "Sprache";
            ///<summary>
            /// Property name for ConnectionId
            ///</summary>
            public const string ConnectionId = "ConnectionId";
            ///<summary>
            /// Property name for InstanzId
            ///</summary>
            public const string InstanzId = "InstanzId";
        }

        /// <summary>
        /// Property indexes for AnlZotBipoTexteTempIRW
        /// </summary>
        #pragma warning disable 1591
        public enum PropertiesEnum
        {
            MdtId = 0,
            WjId = 1,
            ZotNr = 2,
            ZotTypId = 3,
            BipoId = 4,
            KzDavon = 5,
            Ebene = 6,
            SortKey1 = 7,
            SortKey2 = 8,
            SortKey3 = 9,
            SortKey4 = 10,
            SortKey5 = 11,
            BipoBez1 = 12,
            BipoBez2 = 13,
            BipoBez3 = 14,
            BipoBez4 = 15,
            BipoBez5 = 16,
            BipoBez6 = 17,
            BipoBez7 = 18,
            BipoBez8 = 19,
            BipoBez9 = 20,
            BipoBez10 = 21,
            Sprache = 22,
            ConnectionId = 23,
            InstanzId = 24,
        }

        /// <summary>
        /// Property indexes for AnlZotBipoTexteTempIRW
        /// </summary>
        public struct PropertiesInt
        {
            public const Int32 MdtId = 0;
            public const Int32 WjId = 1;
            public const Int32 ZotNr = 2;
            public const Int32 ZotTypId = 3;
            public const Int32 BipoId = 4;
            public const Int32 KzDavon = 5;
            public const Int32 Ebene = 6;
            public const Int32 SortKey1 = 7;
            public const Int32 SortKey2 = 8;
            public const Int32 SortKey3 = 9;
            public const Int32 SortKey4 = 10;
            public const Int32 SortKey5 = 11;
            public const Int32 BipoBez1 = 12;
            public const Int32 BipoBez2 = 13;
            public const Int32 BipoBez3 = 14;
            public const Int32 BipoBez4 = 15;
            public const Int32 BipoBez5 = 16;
            public const Int32 BipoBez6 = 17;
            public const Int32 BipoBez7 = 18;
            public const Int32 BipoBez8 = 19;
            public const Int32 BipoBez9 = 20;
            public const Int32 BipoBez10 = 21;
            public const Int32 Sprache = 22;
            public const Int32 ConnectionId = 23;
            public const Int32 InstanzId = 24;
        }
        #pragma warning restore 1591
    }
}
