namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    ///    Constants class for entity "AnlAuswKopfFuss"  
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public partial  struct AnlAuswKopfFussConstants
    {
        /// <summary>
        /// string constant containing the name of this class
        /// </summary>
        public const string TypeName = "AnlAuswKopfFuss";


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
                case PropertiesInt.Name:
                                    return Properties.Name;
                case PropertiesInt.Beschreibung:
                                    return Properties.Beschreibung;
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
                case Properties.Name:
                                    return PropertiesInt.Name;
                case Properties.Beschreibung:
                                    return PropertiesInt.Beschreibung;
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
            public const string Name = "Name";
            public const string Beschreibung = "Beschreibung";
        }

        /// <summary>
        ///   Contains all property indices as enum
        /// </summary>
        public enum PropertiesEnum
        {
            MdtId,
            KopfId,
            Name,
            Beschreibung,
        }

        /// <summary>
        ///   Contains all property indices as integer constants
        /// </summary>
        public partial struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int KopfId = 1;
            public const int Name = 2;
            public const int Beschreibung = 3;
        }
    }
}
