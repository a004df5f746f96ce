namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    ///    Constants class for entity "AnlAuswKopfFussZeile"  
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public partial  struct AnlAuswKopfFussZeileConstants
    {
        /// <summary>
        /// string constant containing the name of this class
        /// </summary>
        public const string TypeName = "AnlAuswKopfFussZeile";


        /// <summary>
        /// converts an Index into the corresponding property name
        /// </summary>
        /// <param name="propertyIndex">the index of the property</param>
        /// <returns>the correct property name or null</returns>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.MdtId:
                                    return Properties.MdtId;
                case PropertiesInt.KopfId:
                                    return Properties.KopfId;
                case PropertiesInt.TypId:
                                    return Properties.TypId;
                case PropertiesInt.ZeileId:
                                    return Properties.ZeileId;
                case PropertiesInt.Ausgeben:
                                    return Properties.Ausgeben;
                case PropertiesInt.Inhalt1:
                                    return Properties.Inhalt1;
                case PropertiesInt.Inhalt2:
                                    return Properties.Inhalt2;
                case PropertiesInt.Inhalt3:
                                    return Properties.Inhalt3;
                default:
                    return null;
            }
        }

        /// <summary>
        /// converts a property Name into a enum index
        /// </summary>
        /// <param name="propertyName">the name of the property</param>
        /// <returns>the correct index or -1</returns>
        public static int IndexFromName (string propertyName)
        {
            switch (propertyName)
            {
                case Properties.MdtId:
                                    return PropertiesInt.MdtId;
                case Properties.KopfId:
                                    return PropertiesInt.KopfId;
                case Properties.TypId:
                                    return PropertiesInt.TypId;
                case Properties.ZeileId:
                                    return PropertiesInt.ZeileId;
                case Properties.Ausgeben:
                                    return PropertiesInt.Ausgeben;
                case Properties.Inhalt1:
                                    return PropertiesInt.Inhalt1;
                case Properties.Inhalt2:
                                    return PropertiesInt.Inhalt2;
                case Properties.Inhalt3:
                                    return PropertiesInt.Inhalt3;
                default:
                    return -1;
            }
        }


        /// <summary>
        ///   Contains all property names as constants
        /// </summary>
        public partial  struct Properties
        {
            public const string MdtId = "MdtId";
            public const string KopfId = "KopfId";
            public const string TypId = "TypId";
            public const string ZeileId = "ZeileId";
            public const string Ausgeben = "Ausgeben";
            public const string Inhalt1 = "Inhalt1";
            public const string Inhalt2 = "Inhalt2";
            public const string Inhalt3 = "Inhalt3";
        }

        /// <summary>
        ///   Contains all property indices as enum
        /// </summary>
        public enum PropertiesEnum
        {
            MdtId,
            KopfId,
            TypId,
            ZeileId,
            Ausgeben,
            Inhalt1,
            Inhalt2,
            Inhalt3,
        }

        /// <summary>
        ///   Contains all property indices as integer constants
        /// </summary>
        public partial struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int KopfId = 1;
            public const int TypId = 2;
            public const int ZeileId = 3;
            public const int Ausgeben = 4;
            public const int Inhalt1 = 5;
            public const int Inhalt2 = 6;
            public const int Inhalt3 = 7;
        }
    }
}
