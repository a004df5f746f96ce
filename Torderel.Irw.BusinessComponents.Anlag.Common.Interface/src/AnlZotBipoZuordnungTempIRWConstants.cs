using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// API DataObject
    /// </summary>
    [GeneratedCode("Cockpit","")]
    public struct AnlZotBipoZuordnungTempIRWConstants
    {
        /// <summary>
        /// Constant representing the TypeName
        /// </summary>
        public const string TypeName = "AnlZotBipoZuordnungTempIRW";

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
                case (int)PropertiesEnum.KontoNrVon:
                    return "KontoNrVon";
                case (int)PropertiesEnum.KontoNrBis:
                    return "KontoNrBis";
                case (int)PropertiesEnum.ConnectionId:
                    return "ConnectionId";
                case (int)PropertiesEnum.InstanzId:
                    return "InstanzId";
                case (int)PropertiesEnum.ZeilenNr:
                    return "ZeilenNr";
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
                case "KontoNrVon":
                    return (int)PropertiesEnum.KontoNrVon;
                case "KontoNrBis":
                    return (int)PropertiesEnum.KontoNrBis;
                case "ConnectionId":
                    return (int)PropertiesEnum.ConnectionId;
                case "InstanzId":
                    return (int)PropertiesEnum.InstanzId;
                case "ZeilenNr":
                    return (int)PropertiesEnum.ZeilenNr;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Property names for AnlZotBipoZuordnungTempIRW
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
            /// Property name for KontoNrVon
            ///</summary>
            public const string KontoNrVon = "KontoNrVon";
            ///<summary>
            /// Property name for KontoNrBis
            ///</summary>
            public const string KontoNrBis = "KontoNrBis";
            ///<summary>
            /// Property name for ConnectionId
            ///</summary>
            public const string ConnectionId = "ConnectionId";
            ///<summary>
            /// Property name for InstanzId
            ///</summary>
            public const string InstanzId = "InstanzId";
            ///<summary>
            /// Property name for ZeilenNr
            ///</summary>
            public const string ZeilenNr = "ZeilenNr";
        }

        /// <summary>
        /// Property indexes for AnlZotBipoZuordnungTempIRW
        /// </summary>
        #pragma warning disable 1591
        public enum PropertiesEnum
        {
            MdtId = 0,
            WjId = 1,
            ZotNr = 2,
            ZotTypId = 3,
            BipoId = 4,
            KontoNrVon = 5,
            KontoNrBis = 6,
            ConnectionId = 7,
            InstanzId = 8,
            ZeilenNr = 9,
        }

        /// <summary>
        /// Property indexes for AnlZotBipoZuordnungTempIRW
        /// </summary>
        public struct PropertiesInt
        {
            public const Int32 MdtId = 0;
            public const Int32 WjId = 1;
            public const Int32 ZotNr = 2;
            public const Int32 ZotTypId = 3;
            public const Int32 BipoId = 4;
            public const Int32 KontoNrVon = 5;
            public const Int32 KontoNrBis = 6;
            public const Int32 ConnectionId = 7;
            public const Int32 InstanzId = 8;
            public const Int32 ZeilenNr = 9;
        }
        #pragma warning restore 1591
    }
}
