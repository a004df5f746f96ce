using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Legacy DataObject
    /// </summary>
    [GeneratedCode("Cockpit","")]
    public struct AnlZotTabelleConstants
    {
        /// <summary>
        /// Constant representing the TypeName
        /// </summary>
        public const string TypeName = "AnlZotTabelle";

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
                case (int)PropertiesEnum.ZotName:
                    return "ZotName";
                case (int)PropertiesEnum.ZotBeschr:
                    return "ZotBeschr";
                case (int)PropertiesEnum.Status:
                    return "Status";
                case (int)PropertiesEnum.KonsistenzKz:
                    return "KonsistenzKz";
                case (int)PropertiesEnum.MaxAnzahlEbenen:
                    return "MaxAnzahlEbenen";
                case (int)PropertiesEnum.ZotBasisName:
                    return "ZotBasisName";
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
                case "ZotName":
                    return (int)PropertiesEnum.ZotName;
                case "ZotBeschr":
                    return (int)PropertiesEnum.ZotBeschr;
                case "Status":
                    return (int)PropertiesEnum.Status;
                case "KonsistenzKz":
                    return (int)PropertiesEnum.KonsistenzKz;
                case "MaxAnzahlEbenen":
                    return (int)PropertiesEnum.MaxAnzahlEbenen;
                case "ZotBasisName":
                    return (int)PropertiesEnum.ZotBasisName;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Property names for AnlZotTabelle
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
            /// Property name for ZotName
            ///</summary>
            public const string ZotName = "ZotName";
            ///<summary>
            /// Property name for ZotBeschr
            ///</summary>
            public const string ZotBeschr = "ZotBeschr";
            ///<summary>
            /// Property name for Status
            ///</summary>
            public const string Status = "Status";
            ///<summary>
            /// Property name for KonsistenzKz
            ///</summary>
            public const string KonsistenzKz = "KonsistenzKz";
            ///<summary>
            /// Property name for MaxAnzahlEbenen
            ///</summary>
            public const string MaxAnzahlEbenen = "MaxAnzahlEbenen";
            ///<summary>
            /// Property name for ZotBasisName
            ///</summary>
            public const string ZotBasisName = "ZotBasisName";
        }

        /// <summary>
        /// Property indexes for AnlZotTabelle
        /// </summary>
        #pragma warning disable 1591
        public enum PropertiesEnum
        {
            MdtId = 0,
            WjId = 1,
            ZotNr = 2,
            ZotName = 3,
            ZotBeschr = 4,
            Status = 5,
            KonsistenzKz = 6,
            MaxAnzahlEbenen = 7,
            ZotBasisName = 8,
        }

        /// <summary>
        /// Property indexes for AnlZotTabelle
        /// </summary>
        public struct PropertiesInt
        {
            public const Int32 MdtId = 0;
            public const Int32 WjId = 1;
            public const Int32 ZotNr = 2;
            public const Int32 ZotName = 3;
            public const Int32 ZotBeschr = 4;
            public const Int32 Status = 5;
            public const Int32 KonsistenzKz = 6;
            public const Int32 MaxAnzahlEbenen = 7;
            public const Int32 ZotBasisName = 8;
        }
        #pragma warning restore 1591
    }
}
