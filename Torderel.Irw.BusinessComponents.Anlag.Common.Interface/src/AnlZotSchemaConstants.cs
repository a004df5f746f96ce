using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// API DataObject
    /// </summary>
    [GeneratedCode("Cockpit","")]
    public struct AnlZotSchemaConstants
    {
        /// <summary>
        /// Constant representing the TypeName
        /// </summary>
        public const string TypeName = "AnlZotSchema";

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
                case (int)PropertiesEnum.ZotSchema:
                    return "ZotSchema";
                case (int)PropertiesEnum.Ebene:
                    return "Ebene";
                case (int)PropertiesEnum.NumArt:
                    return "NumArt";
                case (int)PropertiesEnum.ZotSchemaName:
                    return "ZotSchemaName";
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
                case "ZotSchema":
                    return (int)PropertiesEnum.ZotSchema;
                case "Ebene":
                    return (int)PropertiesEnum.Ebene;
                case "NumArt":
                    return (int)PropertiesEnum.NumArt;
                case "ZotSchemaName":
                    return (int)PropertiesEnum.ZotSchemaName;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Property names for AnlZotSchema
        /// </summary>
        public struct Properties
        {
            ///<summary>
            /// Property name for MdtId
            ///</summary>
            public const string MdtId = "MdtId";
            ///<summary>
            /// Property name for ZotSchema
            ///</summary>
            public const string ZotSchema = "ZotSchema";
            ///<summary>
            /// Property name for Ebene
            ///</summary>
            public const string Ebene = "Ebene";
            ///<summary>
            /// Property name for NumArt
            ///</summary>
            public const string NumArt = "NumArt";
            ///<summary>
            /// Property name for ZotSchemaName
            ///</summary>
            public const string ZotSchemaName = "ZotSchemaName";
        }

        /// <summary>
        /// Property indexes for AnlZotSchema
        /// </summary>
        #pragma warning disable 1591
        public enum PropertiesEnum
        {
            MdtId = 0,
            ZotSchema = 1,
            Ebene = 2,
            NumArt = 3,
            ZotSchemaName = 4,
        }

        /// <summary>
        /// Property indexes for AnlZotSchema
        /// </summary>
        public struct PropertiesInt
        {
            public const Int32 MdtId = 0;
            public const Int32 ZotSchema = 1;
            public const Int32 Ebene = 2;
            public const Int32 NumArt = 3;
            public const Int32 ZotSchemaName = 4;
        }
        #pragma warning restore 1591
    }
}
