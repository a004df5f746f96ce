using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Legacy DataObject
    /// </summary>
    [GeneratedCode("Cockpit","")]
    public struct AnlZotBipoZuordnungConstants
    {
        /// <summary>
        /// Constant representing the TypeName
        /// </summary>
        public const string TypeName = "AnlZotBipoZuordnung";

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
                case (int)PropertiesEnum.BipoId:
                    return "BipoId";
                case (int)PropertiesEnum.KontoNrVon:
                    return "KontoNrVon";
                case (int)PropertiesEnum.KontoNrBis:
                    return "KontoNrBis";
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
                case "BipoId":
                    return (int)PropertiesEnum.BipoId;
                case "KontoNrVon":
                    return (int)PropertiesEnum.KontoNrVon;
                case "KontoNrBis":
                    return (int)PropertiesEnum.KontoNrBis;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Property names for AnlZotBipoZuordnung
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
        }

        /// <summary>
        /// Property indexes for AnlZotBipoZuordnung
        /// </summary>
        #pragma warning disable 1591
        public enum PropertiesEnum
        {
            MdtId = 0,
            WjId = 1,
            ZotNr = 2,
            BipoId = 3,
            KontoNrVon = 4,
            KontoNrBis = 5,
        }

        /// <summary>
        /// Property indexes for AnlZotBipoZuordnung
        /// </summary>
        public struct PropertiesInt
        {
            public const Int32 MdtId = 0;
            public const Int32 WjId = 1;
            public const Int32 ZotNr = 2;
            public const Int32 BipoId = 3;
            public const Int32 KontoNrVon = 4;
            public const Int32 KontoNrBis = 5;
        }
        #pragma warning restore 1591
    }
}
