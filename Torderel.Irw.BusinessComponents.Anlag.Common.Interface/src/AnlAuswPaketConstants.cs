namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    ///    Constants class for entity "AnlAuswPaket"  
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public partial  struct AnlAuswPaketConstants
    {
        /// <summary>
        /// string constant containing the name of this class
        /// </summary>
        public const string TypeName = "AnlAuswPaket";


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
                case PropertiesInt.PaketId:
                                    return Properties.PaketId;
                case PropertiesInt.PaketBez:
                                    return Properties.PaketBez;
                case PropertiesInt.Paketbeschreibung:
                                    return Properties.Paketbeschreibung;
                case PropertiesInt.RZQualitaet:
                                    return Properties.RZQualitaet;
                case PropertiesInt.RZBindung:
                                    return Properties.RZBindung;
                case PropertiesInt.PaketKopf:
                                    return Properties.PaketKopf;
                case PropertiesInt.KopfNr:
                                    return Properties.KopfNr;
                case PropertiesInt.KopfStatus:
                                    return Properties.KopfStatus;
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
                case Properties.PaketId:
                                    return PropertiesInt.PaketId;
                case Properties.PaketBez:
                                    return PropertiesInt.PaketBez;
                case Properties.Paketbeschreibung:
                                    return PropertiesInt.Paketbeschreibung;
                case Properties.RZQualitaet:
                                    return PropertiesInt.RZQualitaet;
                case Properties.RZBindung:
                                    return PropertiesInt.RZBindung;
                case Properties.PaketKopf:
                                    return PropertiesInt.PaketKopf;
                case Properties.KopfNr:
                                    return PropertiesInt.KopfNr;
                case Properties.KopfStatus:
                                    return PropertiesInt.KopfStatus;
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
            public const string PaketId = "PaketId";
            public const string PaketBez = "PaketBez";
            public const string Paketbeschreibung = "Paketbeschreibung";
            public const string RZQualitaet = "RZQualitaet";
            public const string RZBindung = "RZBindung";
            public const string PaketKopf = "PaketKopf";
            public const string KopfNr = "KopfNr";
            public const string KopfStatus = "KopfStatus";
        }

        /// <summary>
        ///   Contains all property indices as enum
        /// </summary>
        public enum PropertiesEnum
        {
            MdtId,
            PaketId,
            PaketBez,
            Paketbeschreibung,
            RZQualitaet,
            RZBindung,
            PaketKopf,
            KopfNr,
            KopfStatus,
        }

        /// <summary>
        ///   Contains all property indices as integer constants
        /// </summary>
        public partial struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int PaketId = 1;
            public const int PaketBez = 2;
            public const int Paketbeschreibung = 3;
            public const int RZQualitaet = 4;
            public const int RZBindung = 5;
            public const int PaketKopf = 6;
            public const int KopfNr = 7;
            public const int KopfStatus = 8;
        }
    }
}
