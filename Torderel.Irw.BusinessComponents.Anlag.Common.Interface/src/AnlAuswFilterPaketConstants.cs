namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    ///    Constants class for entity "AnlAuswFilterPaket"  
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public partial  struct AnlAuswFilterPaketConstants
    {
        /// <summary>
        /// string constant containing the name of this class
        /// </summary>
        public const string TypeName = "AnlAuswFilterPaket";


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
                case PropertiesInt.PaketLfdNr:
                                    return Properties.PaketLfdNr;
                case PropertiesInt.FNr:
                                    return Properties.FNr;
                case PropertiesInt.FilterLfdNr:
                                    return Properties.FilterLfdNr;
                case PropertiesInt.FeldNr:
                                    return Properties.FeldNr;
                case PropertiesInt.Filterwert:
                                    return Properties.Filterwert;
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
                case Properties.PaketLfdNr:
                                    return PropertiesInt.PaketLfdNr;
                case Properties.FNr:
                                    return PropertiesInt.FNr;
                case Properties.FilterLfdNr:
                                    return PropertiesInt.FilterLfdNr;
                case Properties.FeldNr:
                                    return PropertiesInt.FeldNr;
                case Properties.Filterwert:
                                    return PropertiesInt.Filterwert;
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
            public const string PaketLfdNr = "PaketLfdNr";
            public const string FNr = "FNr";
            public const string FilterLfdNr = "FilterLfdNr";
            public const string FeldNr = "FeldNr";
            public const string Filterwert = "Filterwert";
        }

        /// <summary>
        ///   Contains all property indices as enum
        /// </summary>
        public enum PropertiesEnum
        {
            MdtId,
            PaketId,
            PaketLfdNr,
            FNr,
            FilterLfdNr,
            FeldNr,
            Filterwert,
        }

        /// <summary>
        ///   Contains all property indices as integer constants
        /// </summary>
        public partial struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int PaketId = 1;
            public const int PaketLfdNr = 2;
            public const int FNr = 3;
            public const int FilterLfdNr = 4;
            public const int FeldNr = 5;
            public const int Filterwert = 6;
        }
    }
}
