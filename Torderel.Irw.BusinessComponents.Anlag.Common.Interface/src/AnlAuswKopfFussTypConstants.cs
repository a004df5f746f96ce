namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    ///    Constants class for entity "AnlAuswKopfFussTyp"  
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public partial  struct AnlAuswKopfFussTypConstants
    {
        /// <summary>
        /// string constant containing the name of this class
        /// </summary>
        public const string TypeName = "AnlAuswKopfFussTyp";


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
                case PropertiesInt.Ausgeben:
                                    return Properties.Ausgeben;
                case PropertiesInt.Leerzeilen:
                                    return Properties.Leerzeilen;
                case PropertiesInt.Trennlinie:
                                    return Properties.Trennlinie;
                case PropertiesInt.Filterkriterien:
                                    return Properties.Filterkriterien;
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
                case Properties.Ausgeben:
                                    return PropertiesInt.Ausgeben;
                case Properties.Leerzeilen:
                                    return PropertiesInt.Leerzeilen;
                case Properties.Trennlinie:
                                    return PropertiesInt.Trennlinie;
                case Properties.Filterkriterien:
                                    return PropertiesInt.Filterkriterien;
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
            public const string Ausgeben = "Ausgeben";
            public const string Leerzeilen = "Leerzeilen";
            public const string Trennlinie = "Trennlinie";
            public const string Filterkriterien = "Filterkriterien";
        }

        /// <summary>
        ///   Contains all property indices as enum
        /// </summary>
        public enum PropertiesEnum
        {
            MdtId,
            KopfId,
            TypId,
            Ausgeben,
            Leerzeilen,
            Trennlinie,
            Filterkriterien,
        }

        /// <summary>
        ///   Contains all property indices as integer constants
        /// </summary>
        public partial struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int KopfId = 1;
            public const int TypId = 2;
            public const int Ausgeben = 3;
            public const int Leerzeilen = 4;
            public const int Trennlinie = 5;
            public const int Filterkriterien = 6;
        }
    }
}
