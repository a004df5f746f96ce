namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    ///    Constants class for entity "AnlAuswFilterIRW"  
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public partial  struct AnlAuswFilterIRWConstants
    {
        /// <summary>
        /// string constant containing the name of this class
        /// </summary>
        public const string TypeName = "AnlAuswFilterIRW";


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
                case PropertiesInt.Username:
                                    return Properties.Username;
                case PropertiesInt.Guid:
                                    return Properties.Guid;
                case PropertiesInt.NatRecht:
                                    return Properties.NatRecht;
                case PropertiesInt.FilterSetId:
                                    return Properties.FilterSetId;
                case PropertiesInt.Filtername:
                                    return Properties.Filtername;
                case PropertiesInt.Beschreibung:
                                    return Properties.Beschreibung;
                case PropertiesInt.Filterwert:
                                    return Properties.Filterwert;
                case PropertiesInt.DateChanged:
                                    return Properties.DateChanged;
                case PropertiesInt.Gueltigkeit:
                                    return Properties.Gueltigkeit;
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
                case Properties.Username:
                                    return PropertiesInt.Username;
                case Properties.Guid:
                                    return PropertiesInt.Guid;
                case Properties.NatRecht:
                                    return PropertiesInt.NatRecht;
                case Properties.FilterSetId:
                                    return PropertiesInt.FilterSetId;
                case Properties.Filtername:
                                    return PropertiesInt.Filtername;
                case Properties.Beschreibung:
                                    return PropertiesInt.Beschreibung;
                case Properties.Filterwert:
                                    return PropertiesInt.Filterwert;
                case Properties.DateChanged:
                                    return PropertiesInt.DateChanged;
                case Properties.Gueltigkeit:
                                    return PropertiesInt.Gueltigkeit;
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
            public const string Username = "Username";
            public const string Guid = "Guid";
            public const string NatRecht = "NatRecht";
            public const string FilterSetId = "FilterSetId";
            public const string Filtername = "Filtername";
            public const string Beschreibung = "Beschreibung";
            public const string Filterwert = "Filterwert";
            public const string DateChanged = "DateChanged";
            public const string Gueltigkeit = "Gueltigkeit";
        }

        /// <summary>
        ///   Contains all property indices as enum
        /// </summary>
        public enum PropertiesEnum
        {
            MdtId,
            Username,
            Guid,
            NatRecht,
            FilterSetId,
            Filtername,
            Beschreibung,
            Filterwert,
            DateChanged,
            Gueltigkeit,
        }

        /// <summary>
        ///   Contains all property indices as integer constants
        /// </summary>
        public partial struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int Username = 1;
            public const int Guid = 2;
            public const int NatRecht = 3;
            public const int FilterSetId = 4;
            public const int Filtername = 5;
            public const int Beschreibung = 6;
            public const int Filterwert = 7;
            public const int DateChanged = 8;
            public const int Gueltigkeit = 9;
        }
    }
}
