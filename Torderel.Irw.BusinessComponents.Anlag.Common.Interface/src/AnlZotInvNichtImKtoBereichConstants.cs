using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// API DataObject
    /// </summary>
    [GeneratedCode("Cockpit","")]
    public partial struct AnlZotInvNichtImKtoBereichConstants
    {
        /// <summary>
        /// Constant representing the TypeName
        /// </summary>
        public const string TypeName = "AnlZotInvNichtImKtoBereich";

        /// <summary>
        /// Gets property name for property index
        /// </summary>
        /// <param name="propertyIndex">Property index</param>
        /// <returns>Property name</returns>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case (int)PropertiesEnum.XKontoNr:
                    return "XKontoNr";
                case (int)PropertiesEnum.InventarNr:
                    return "InventarNr";
                case (int)PropertiesEnum.InventarBez:
                    return "InventarBez";
                case (int)PropertiesEnum.XWgId:
                    return "XWgId";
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
                case "XKontoNr":
                    return (int)PropertiesEnum.XKontoNr;
                case "InventarNr":
                    return (int)PropertiesEnum.InventarNr;
                case "InventarBez":
                    return (int)PropertiesEnum.InventarBez;
                case "XWgId":
                    return (int)PropertiesEnum.XWgId;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Property names for AnlZotInvNichtImKtoBereich
        /// </summary>
        public struct Properties
        {
            ///<summary>
            /// Property name for XKontoNr
            ///</summary>
            public const string XKontoNr = "XKontoNr";
            ///<summary>
            /// Property name for InventarNr
            ///</summary>
            public const string InventarNr = "InventarNr";
            ///<summary>
            /// Property name for InventarBez
            ///</summary>
            public const string InventarBez = "InventarBez";
            ///<summary>
            /// Property name for XWgId
            ///</summary>
            public const string XWgId = "XWgId";
        }

        /// <summary>
        /// Property indexes for AnlZotInvNichtImKtoBereich
        /// </summary>
        #pragma warning disable 1591
        public enum PropertiesEnum
        {
            XKontoNr = 0,
            InventarNr = 1,
            InventarBez = 2,
            XWgId = 3,
        }

        /// <summary>
        /// Property indexes for AnlZotInvNichtImKtoBereich
        /// </summary>
        public struct PropertiesInt
        {
            public const Int32 XKontoNr = 0;
            public const Int32 InventarNr = 1;
            public const Int32 InventarBez = 2;
            public const Int32 XWgId = 3;
        }
        #pragma warning restore 1591
    }
}
