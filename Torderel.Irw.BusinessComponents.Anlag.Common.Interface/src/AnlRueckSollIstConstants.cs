namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    
    
    // <summary>
    // Constants struct for AnlRueckSollIst.
    // </summary>
    [GeneratedCode(@"Cockpit", "")]
    public struct AnlRueckSollIstConstants
    {
        
        public const string TypeName = @"AnlRueckSollIst";
        
        // <summary>
        // Struct Property containing the names of the properties of AnlRueckSollIst.
        // </summary>
        public struct Properties {
            
            public const string MdtId = @"MdtId";
            
            public const string Bereich = @"Bereich";
            
            public const string WjId = @"WjId";
            
            public const string RueckId = @"RueckId";
            
            public const string BsArt = @"BsArt";
            
            public const string Soll01 = @"Soll01";
            
            public const string Soll02 = @"Soll02";
            
            public const string Soll03 = @"Soll03";
            
            public const string Soll04 = @"Soll04";
            
            public const string Soll05 = @"Soll05";
            
            public const string Soll06 = @"Soll06";
            
            public const string Soll07 = @"Soll07";
            
            public const string Soll08 = @"Soll08";
            
            public const string Soll09 = @"Soll09";
            
            public const string Soll10 = @"Soll10";
            
            public const string Soll11 = @"Soll11";
            
            public const string Soll12 = @"Soll12";
            
            public const string Soll13 = @"Soll13";
            
            public const string Ist01 = @"Ist01";
            
            public const string Ist02 = @"Ist02";
            
            public const string Ist03 = @"Ist03";
            
            public const string Ist04 = @"Ist04";
            
            public const string Ist05 = @"Ist05";
            
            public const string Ist06 = @"Ist06";
            
            public const string Ist07 = @"Ist07";
            
            public const string Ist08 = @"Ist08";
            
            public const string Ist09 = @"Ist09";
            
            public const string Ist10 = @"Ist10";
            
            public const string Ist11 = @"Ist11";
            
            public const string Ist12 = @"Ist12";
            
            public const string Ist13 = @"Ist13";
        }
        
        // <summary>
        // Enum of alle properties of AnlRueckSollIst.
        // </summary>
        public enum PropertiesEnum : int {
            
            MdtId = 0,
            
            Bereich = 1,
            
            WjId = 2,
            
            RueckId = 3,
            
            BsArt = 4,
            
            Soll01 = 5,
            
            Soll02 = 6,
            
            Soll03 = 7,
            
            Soll04 = 8,
            
            Soll05 = 9,
            
            Soll06 = 10,
            
            Soll07 = 11,
            
            Soll08 = 12,
            
            Soll09 = 13,
            
            Soll10 = 14,
            
            Soll11 = 15,
            
            Soll12 = 16,
            
            Soll13 = 17,
            
            Ist01 = 18,
            
            Ist02 = 19,
            
            Ist03 = 20,
            
            Ist04 = 21,
            
            Ist05 = 22,
            
            Ist06 = 23,
            
            Ist07 = 24,
            
            Ist08 = 25,
            
            Ist09 = 26,
            
            Ist10 = 27,
            
            Ist11 = 28,
            
            Ist12 = 29,
            
            Ist13 = 30,
        }
        
        // <summary>
        // Struct of all property indices of AnlRueckSollIst.
        // </summary>
        public struct PropertiesInt {
            
            public const int MdtId = 0;
            
            public const int Bereich = 1;
            
            public const int WjId = 2;
            
            public const int RueckId = 3;
            
            public const int BsArt = 4;
            
            public const int Soll01 = 5;
            
            public const int Soll02 = 6;
            
            public const int Soll03 = 7;
            
            public const int Soll04 = 8;
            
            public const int Soll05 = 9;
            
            public const int Soll06 = 10;
            
            public const int Soll07 = 11;
            
            public const int Soll08 = 12;
            
            public const int Soll09 = 13;
            
            public const int Soll10 = 14;
            
            public const int Soll11 = 15;
            
            public const int Soll12 = 16;
            
            public const int Soll13 = 17;
            
            public const int Ist01 = 18;
            
            public const int Ist02 = 19;
            
            public const int Ist03 = 20;
            
            public const int Ist04 = 21;
            
            public const int Ist05 = 22;
            
            public const int Ist06 = 23;
            
            public const int Ist07 = 24;
            
            public const int Ist08 = 25;
            
            public const int Ist09 = 26;
            
            public const int Ist10 = 27;
            
            public const int Ist11 = 28;
            
            public const int Ist12 = 29;
            
            public const int Ist13 = 30;
        }
        
        // <summary>
        // Converts an index to a name.
        // </summary>
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case (int)PropertiesEnum.MdtId:
                    return Properties.MdtId;
                case (int)PropertiesEnum.Bereich:
                    return Properties.Bereich;
                case (int)PropertiesEnum.WjId:
                    return Properties.WjId;
                case (int)PropertiesEnum.RueckId:
                    return Properties.RueckId;
                case (int)PropertiesEnum.BsArt:
                    return Properties.BsArt;
                case (int)PropertiesEnum.Soll01:
                    return Properties.Soll01;
                case (int)PropertiesEnum.Soll02:
                    return Properties.Soll02;
                case (int)PropertiesEnum.Soll03:
                    return Properties.Soll03;
                case (int)PropertiesEnum.Soll04:
                    return Properties.Soll04;
                case (int)PropertiesEnum.Soll05:
                    return Properties.Soll05;
                case (int)PropertiesEnum.Soll06:
                    return Properties.Soll06;
                case (int)PropertiesEnum.Soll07:
                    return Properties.Soll07;
                case (int)PropertiesEnum.Soll08:
                    return Properties.Soll08;
                case (int)PropertiesEnum.Soll09:
                    return Properties.Soll09;
                case (int)PropertiesEnum.Soll10:
                    return Properties.Soll10;
                case (int)PropertiesEnum.Soll11:
                    return Properties.Soll11;
                case (int)PropertiesEnum.Soll12:
                    return Properties.Soll12;
                case (int)PropertiesEnum.Soll13:
                    return Properties.Soll13;
                case (int)PropertiesEnum.Ist01:
                    return Properties.Ist01;
                case (int)PropertiesEnum.Ist02:
                    return Properties.Ist02;
                case (int)PropertiesEnum.Ist03:
                    return Properties.Ist03;
                case (int)PropertiesEnum.Ist04:
                    return Properties.Ist04;
                case (int)PropertiesEnum.Ist05:
                    return Properties.Ist05;
                case (int)PropertiesEnum.Ist06:
                    return Properties.Ist06;
                case (int)PropertiesEnum.Ist07:
                    return Properties.Ist07;
                case (int)PropertiesEnum.Ist08:
                    return Properties.Ist08;
                case (int)PropertiesEnum.Ist09:
                    return Properties.Ist09;
                case (int)PropertiesEnum.Ist10:
                    return Properties.Ist10;
                case (int)PropertiesEnum.Ist11:
                    return Properties.Ist11;
                case (int)PropertiesEnum.Ist12:
                    return Properties.Ist12;
                case (int)PropertiesEnum.Ist13:
                    return Properties.Ist13;
                default:
                    break;
            }
            return null;
        }
        
        // <summary>
        // Converts a name to an index.
        // </summary>
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case @"MdtId":
                    return PropertiesInt.MdtId;
                case @"Bereich":
                    return PropertiesInt.Bereich;
                case @"WjId":
                    return PropertiesInt.WjId;
                case @"RueckId":
                    return PropertiesInt.RueckId;
                case @"BsArt":
                    return PropertiesInt.BsArt;
                case @"Soll01":
                    return PropertiesInt.Soll01;
                case @"Soll02":
                    return PropertiesInt.Soll02;
                case @"Soll03":
                    return PropertiesInt.Soll03;
                case @"Soll04":
                    return PropertiesInt.Soll04;
                case @"Soll05":
                    return PropertiesInt.Soll05;
                case @"Soll06":
                    return PropertiesInt.Soll06;
                case @"Soll07":
                    return PropertiesInt.Soll07;
                case @"Soll08":
                    return PropertiesInt.Soll08;
                case @"Soll09":
                    return PropertiesInt.Soll09;
                case @"Soll10":
                    return PropertiesInt.Soll10;
                case @"Soll11":
                    return PropertiesInt.Soll11;
                case @"Soll12":
                    return PropertiesInt.Soll12;
                case @"Soll13":
                    return PropertiesInt.Soll13;
                case @"Ist01":
                    return PropertiesInt.Ist01;
                case @"Ist02":
                    return PropertiesInt.Ist02;
                case @"Ist03":
                    return PropertiesInt.Ist03;
                case @"Ist04":
                    return PropertiesInt.Ist04;
                case @"Ist05":
                    return PropertiesInt.Ist05;
                case @"Ist06":
                    return PropertiesInt.Ist06;
                case @"Ist07":
                    return PropertiesInt.Ist07;
                case @"Ist08":
                    return PropertiesInt.Ist08;
                case @"Ist09":
                    return PropertiesInt.Ist09;
                case @"Ist10":
                    return PropertiesInt.Ist10;
                case @"Ist11":
                    return PropertiesInt.Ist11;
                case @"Ist12":
                    return PropertiesInt.Ist12;
                case @"Ist13":
                    return PropertiesInt.Ist13;
                default:
                    break;
            }
            return -1;
        }
    }
}
