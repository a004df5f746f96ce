using System.CodeDom.Compiler; 

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit", "")]
    public struct AnlInventarSummenBilMoGConstants
    {
        public struct Properties
        {
            public const string MdtId = "MdtId";
            public const string Bereich = "Bereich";
            public const string WgId = "WgId";
            public const string GueltigAb = "GueltigAb";
            public const string InvSuTyp = "InvSuTyp";
            public const string GueltigBis = "GueltigBis";
            public const string WjId = "WjId";
            public const string KontoNr = "KontoNr";
            public const string NAfaGewinn = "NAfaGewinn";
            public const string NAfaAufwand = "NAfaAufwand";
            public const string ZusaetzlNAfaBilMoG = "ZusaetzlNAfaBilMoG";
            public const string StandWjBegAhkBilMoG = "StandWjBegAhkBilMoG";
            public const string StandWjBegAbschrBilMoG = "StandWjBegAbschrBilMoG";
            public const string StandWjBegBWBilMoG = "StandWjBegBWBilMoG";
            public const string StandWjBegSopoBilMoG = "StandWjBegSopoBilMoG";
            public const string SAfaGewinn = "SAfaGewinn";
            public const string SAfaErtrag = "SAfaErtrag";
            public const string SAfaBilMoG = "SAfaBilMoG";
            public const string AhkAbzugErstBilMoG = "AhkAbzugErstBilMoG";
            public const string ZuschrAhkBilMoG = "ZuschrAhkBilMoG";
        }



        public enum PropertiesEnum
        {
            MdtId = 0,
            Bereich = 1,
            WgId = 2,
            GueltigAb = 3,
            InvSuTyp = 4,
            GueltigBis = 5,
            WjId = 6,
            KontoNr = 7,
            NAfaGewinn = 8,
            NAfaAufwand = 9,
            ZusaetzlNAfaBilMoG = 10,
            StandWjBegAhkBilMoG = 11,
            StandWjBegAbschrBilMoG = 12,
            StandWjBegBWBilMoG = 13,
            StandWjBegSopoBilMoG = 14,
            SAfaGewinn = 15,
            SAfaErtrag = 16,
            SAfaBilMoG = 17,
            AhkAbzugErstBilMoG = 18,
            ZuschrAhkBilMoG = 19,
        }



        public struct PropertiesInt
        {
            public const int MdtId = 0;
            public const int Bereich = 1;
            public const int WgId = 2;
            public const int GueltigAb = 3;
            public const int InvSuTyp = 4;
            public const int GueltigBis = 5;
            public const int WjId = 6;
            public const int KontoNr = 7;
            public const int NAfaGewinn = 8;
            public const int NAfaAufwand = 9;
            public const int ZusaetzlNAfaBilMoG = 10;
            public const int StandWjBegAhkBilMoG = 11;
            public const int StandWjBegAbschrBilMoG = 12;
            public const int StandWjBegBWBilMoG = 13;
            public const int StandWjBegSopoBilMoG = 14;
            public const int SAfaGewinn = 15;
            public const int SAfaErtrag = 16;
            public const int SAfaBilMoG = 17;
            public const int AhkAbzugErstBilMoG = 18;
            public const int ZuschrAhkBilMoG = 19;
        }



        public const string TypeName = "AnlInventarSummenBilMoG";

        public static string NameFromIndex(int propertyIndex)
        {
           
            switch ((PropertiesEnum)propertyIndex)
            {
                case PropertiesEnum.MdtId:
                    return Properties.MdtId;
                case PropertiesEnum.Bereich:
                    return Properties.Bereich;
                case PropertiesEnum.WgId:
                    return Properties.WgId;
                case PropertiesEnum.GueltigAb:
                    return Properties.GueltigAb;
                case PropertiesEnum.InvSuTyp:
                    return Properties.InvSuTyp;
                case PropertiesEnum.GueltigBis:
                    return Properties.GueltigBis;
                case PropertiesEnum.WjId:
                    return Properties.WjId;
                case PropertiesEnum.KontoNr:
                    return Properties.KontoNr;
                case PropertiesEnum.NAfaGewinn:
                    return Properties.NAfaGewinn;
                case PropertiesEnum.NAfaAufwand:
                    return Properties.NAfaAufwand;
                case PropertiesEnum.ZusaetzlNAfaBilMoG:
                    return Properties.ZusaetzlNAfaBilMoG;
                case PropertiesEnum.StandWjBegAhkBilMoG:
                    return Properties.StandWjBegAhkBilMoG;
                case PropertiesEnum.StandWjBegAbschrBilMoG:
                    return Properties.StandWjBegAbschrBilMoG;
                case PropertiesEnum.StandWjBegBWBilMoG:
                    return Properties.StandWjBegBWBilMoG;
                case PropertiesEnum.StandWjBegSopoBilMoG:
                    return Properties.StandWjBegSopoBilMoG;
                case PropertiesEnum.SAfaGewinn:
                    return Properties.SAfaGewinn;
                case PropertiesEnum.SAfaErtrag:
                    return Properties.SAfaErtrag;
                case PropertiesEnum.SAfaBilMoG:
                    return Properties.SAfaBilMoG;
                case PropertiesEnum.AhkAbzugErstBilMoG:
                    return Properties.AhkAbzugErstBilMoG;
                case PropertiesEnum.ZuschrAhkBilMoG:
                    return Properties.ZuschrAhkBilMoG;
            }
            return null;
        }



        public static int IndexFromName(string propertyName)
        {
            System.Diagnostics.Debug.Assert(propertyName != null);
           
            switch (propertyName)
            {
                case Properties.MdtId:
                    return (int) PropertiesEnum.MdtId;
                case Properties.Bereich:
                    return (int) PropertiesEnum.Bereich;
                case Properties.WgId:
                    return (int)PropertiesEnum.WgId;
                case Properties.GueltigAb:
                    return (int)PropertiesEnum.GueltigAb;
                case Properties.InvSuTyp:
                    return (int)PropertiesEnum.InvSuTyp;
                case Properties.GueltigBis:
                    return (int)PropertiesEnum.GueltigBis;
                case Properties.WjId:
                    return (int)PropertiesEnum.WjId;
                case Properties.KontoNr:
                    return (int)PropertiesEnum.KontoNr;
                case Properties.NAfaGewinn:
                    return (int)PropertiesEnum.NAfaGewinn;
                case Properties.NAfaAufwand:
                    return (int)PropertiesEnum.NAfaAufwand;
                case Properties.ZusaetzlNAfaBilMoG:
                    return (int)PropertiesEnum.ZusaetzlNAfaBilMoG;
                case Properties.StandWjBegAhkBilMoG:
                    return (int)PropertiesEnum.StandWjBegAhkBilMoG;
                case Properties.StandWjBegAbschrBilMoG:
                    return (int)PropertiesEnum.StandWjBegAbschrBilMoG;
                case Properties.StandWjBegBWBilMoG:
                    return (int)PropertiesEnum.StandWjBegBWBilMoG;
                case Properties.StandWjBegSopoBilMoG:
                    return (int)PropertiesEnum.StandWjBegSopoBilMoG;
                case Properties.SAfaGewinn:
                    return (int)PropertiesEnum.SAfaGewinn;
                case Properties.SAfaErtrag:
                    return (int)PropertiesEnum.SAfaErtrag;
                case Properties.SAfaBilMoG:
                    return (int)PropertiesEnum.SAfaBilMoG;
                case Properties.AhkAbzugErstBilMoG:
                    return (int)PropertiesEnum.AhkAbzugErstBilMoG;
                case Properties.ZuschrAhkBilMoG:
                    return (int)PropertiesEnum.ZuschrAhkBilMoG;

            }
            return -1;
        }
    }
}
