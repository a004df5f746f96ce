namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    
    
    // <summary>
    // Constants struct for AnlRuecklagen.
    // </summary>
    [GeneratedCode(@"Cockpit", "")]
    public struct AnlRuecklagenConstants
    {
        
        public const string TypeName = @"AnlRuecklagen";
        
        // <summary>
        // Struct Property containing the names of the properties of AnlRuecklagen.
        // </summary>
        public struct Properties {
            
            public const string MdtId = @"MdtId";
            
            public const string Bereich = @"Bereich";
            
            public const string WjId = @"WjId";
            
            public const string RueckId = @"RueckId";
            
            public const string RueckNr = @"RueckNr";
            
            public const string RueckBez = @"RueckBez";
            
            public const string RueckDat = @"RueckDat";
            
            public const string GeplAhk = @"GeplAhk";
            
            public const string GeplAhkDat = @"GeplAhkDat";
            
            public const string GeplAhkWjBeg = @"GeplAhkWjBeg";
            
            public const string GeplAhkErh = @"GeplAhkErh";
            
            public const string GeplAhkUeb = @"GeplAhkUeb";
            
            public const string GeplAhkAufl = @"GeplAhkAufl";
            
            public const string GeplAhkWjEnd = @"GeplAhkWjEnd";
            
            public const string RueckProzGes = @"RueckProzGes";
            
            public const string RueckBetragGes = @"RueckBetragGes";
            
            public const string Ansparzeitraum = @"Ansparzeitraum";
            
            public const string Ansparjahr = @"Ansparjahr";
            
            public const string ZinsWjBeg = @"ZinsWjBeg";
            
            public const string ZinsErh = @"ZinsErh";
            
            public const string ZinsAufl = @"ZinsAufl";
            
            public const string ZinsWjEnd = @"ZinsWjEnd";
            
            public const string RueckWjBeg = @"RueckWjBeg";
            
            public const string RueckErh = @"RueckErh";
            
            public const string RueckUeb = @"RueckUeb";
            
            public const string RueckAufl = @"RueckAufl";
            
            public const string RueckWjEnd = @"RueckWjEnd";
            
            public const string ExistJahr = @"ExistJahr";
            
            public const string UebAhk = @"UebAhk";
            
            public const string UebRueckBetragGes = @"UebRueckBetragGes";
            
            public const string UebAhkDat = @"UebAhkDat";
            
            public const string Trennmarke = @"Trennmarke";
            
            public const string TextErh = @"TextErh";
            
            public const string TextAufl = @"TextAufl";
            
            public const string FlagStatus = @"FlagStatus";
            
            public const string RueckErhDat = @"RueckErhDat";
            
            public const string RueckAuflDat = @"RueckAuflDat";
            
            public const string RueckUebDat = @"RueckUebDat";
            
            public const string AnsparGuid = @"AnsparGuid";
        }
        
        // <summary>
        // Enum of alle properties of AnlRuecklagen.
        // </summary>
        public enum PropertiesEnum : int {
            
            MdtId = 0,
            
            Bereich = 1,
            
            WjId = 2,
            
            RueckId = 3,
            
            RueckNr = 4,
            
            RueckBez = 5,
            
            RueckDat = 6,
            
            GeplAhk = 7,
            
            GeplAhkDat = 8,
            
            GeplAhkWjBeg = 9,
            
            GeplAhkErh = 10,
            
            GeplAhkUeb = 11,
            
            GeplAhkAufl = 12,
            
            GeplAhkWjEnd = 13,
            
            RueckProzGes = 14,
            
            RueckBetragGes = 15,
            
            Ansparzeitraum = 16,
            
            Ansparjahr = 17,
            
            ZinsWjBeg = 18,
            
            ZinsErh = 19,
            
            ZinsAufl = 20,
            
            ZinsWjEnd = 21,
            
            RueckWjBeg = 22,
            
            RueckErh = 23,
            
            RueckUeb = 24,
            
            RueckAufl = 25,
            
            RueckWjEnd = 26,
            
            ExistJahr = 27,
            
            UebAhk = 28,
            
            UebRueckBetragGes = 29,
            
            UebAhkDat = 30,
            
            Trennmarke = 31,
            
            TextErh = 32,
            
            TextAufl = 33,
            
            FlagStatus = 34,
            
            RueckErhDat = 35,
            
            RueckAuflDat = 36,
            
            RueckUebDat = 37,
            
            AnsparGuid = 38,
        }
        
        // <summary>
        // Struct of all property indices of AnlRuecklagen.
        // </summary>
        public struct PropertiesInt {
            
            public const int MdtId = 0;
            
            public const int Bereich = 1;
            
            public const int WjId = 2;
            
            public const int RueckId = 3;
            
            public const int RueckNr = 4;
            
            public const int RueckBez = 5;
            
            public const int RueckDat = 6;
            
            public const int GeplAhk = 7;
            
            public const int GeplAhkDat = 8;
            
            public const int GeplAhkWjBeg = 9;
            
            public const int GeplAhkErh = 10;
            
            public const int GeplAhkUeb = 11;
            
            public const int GeplAhkAufl = 12;
            
            public const int GeplAhkWjEnd = 13;
            
            public const int RueckProzGes = 14;
            
            public const int RueckBetragGes = 15;
            
            public const int Ansparzeitraum = 16;
            
            public const int Ansparjahr = 17;
            
            public const int ZinsWjBeg = 18;
            
            public const int ZinsErh = 19;
            
            public const int ZinsAufl = 20;
            
            public const int ZinsWjEnd = 21;
            
            public const int RueckWjBeg = 22;
            
            public const int RueckErh = 23;
            
            public const int RueckUeb = 24;
            
            public const int RueckAufl = 25;
            
            public const int RueckWjEnd = 26;
            
            public const int ExistJahr = 27;
            
            public const int UebAhk = 28;
            
            public const int UebRueckBetragGes = 29;
            
            public const int UebAhkDat = 30;
            
            public const int Trennmarke = 31;
            
            public const int TextErh = 32;
            
            public const int TextAufl = 33;
            
            public const int FlagStatus = 34;
            
            public const int RueckErhDat = 35;
            
            public const int RueckAuflDat = 36;
            
            public const int RueckUebDat = 37;
            
            public const int AnsparGuid = 38;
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
                case (int)PropertiesEnum.RueckNr:
                    return Properties.RueckNr;
                case (int)PropertiesEnum.RueckBez:
                    return Properties.RueckBez;
                case (int)PropertiesEnum.RueckDat:
                    return Properties.RueckDat;
                case (int)PropertiesEnum.GeplAhk:
                    return Properties.GeplAhk;
                case (int)PropertiesEnum.GeplAhkDat:
                    return Properties.GeplAhkDat;
                case (int)PropertiesEnum.GeplAhkWjBeg:
                    return Properties.GeplAhkWjBeg;
                case (int)PropertiesEnum.GeplAhkErh:
                    return Properties.GeplAhkErh;
                case (int)PropertiesEnum.GeplAhkUeb:
                    return Properties.GeplAhkUeb;
                case (int)PropertiesEnum.GeplAhkAufl:
                    return Properties.GeplAhkAufl;
                case (int)PropertiesEnum.GeplAhkWjEnd:
                    return Properties.GeplAhkWjEnd;
                case (int)PropertiesEnum.RueckProzGes:
                    return Properties.RueckProzGes;
                case (int)PropertiesEnum.RueckBetragGes:
                    return Properties.RueckBetragGes;
                case (int)PropertiesEnum.Ansparzeitraum:
                    return Properties.Ansparzeitraum;
                case (int)PropertiesEnum.Ansparjahr:
                    return Properties.Ansparjahr;
                case (int)PropertiesEnum.ZinsWjBeg:
                    return Properties.ZinsWjBeg;
                case (int)PropertiesEnum.ZinsErh:
                    return Properties.ZinsErh;
                case (int)PropertiesEnum.ZinsAufl:
                    return Properties.ZinsAufl;
                case (int)PropertiesEnum.ZinsWjEnd:
                    return Properties.ZinsWjEnd;
                case (int)PropertiesEnum.RueckWjBeg:
                    return Properties.RueckWjBeg;
                case (int)PropertiesEnum.RueckErh:
                    return Properties.RueckErh;
                case (int)PropertiesEnum.RueckUeb:
                    return Properties.RueckUeb;
                case (int)PropertiesEnum.RueckAufl:
                    return Properties.RueckAufl;
                case (int)PropertiesEnum.RueckWjEnd:
                    return Properties.RueckWjEnd;
                case (int)PropertiesEnum.ExistJahr:
                    return Properties.ExistJahr;
                case (int)PropertiesEnum.UebAhk:
                    return Properties.UebAhk;
                case (int)PropertiesEnum.UebRueckBetragGes:
                    return Properties.UebRueckBetragGes;
                case (int)PropertiesEnum.UebAhkDat:
                    return Properties.UebAhkDat;
                case (int)PropertiesEnum.Trennmarke:
                    return Properties.Trennmarke;
                case (int)PropertiesEnum.TextErh:
                    return Properties.TextErh;
                case (int)PropertiesEnum.TextAufl:
                    return Properties.TextAufl;
                case (int)PropertiesEnum.FlagStatus:
                    return Properties.FlagStatus;
                case (int)PropertiesEnum.RueckErhDat:
                    return Properties.RueckErhDat;
                case (int)PropertiesEnum.RueckAuflDat:
                    return Properties.RueckAuflDat;
                case (int)PropertiesEnum.RueckUebDat:
                    return Properties.RueckUebDat;
                case (int)PropertiesEnum.AnsparGuid:
                    return Properties.AnsparGuid;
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
                case @"RueckNr":
                    return PropertiesInt.RueckNr;
                case @"RueckBez":
                    return PropertiesInt.RueckBez;
                case @"RueckDat":
                    return PropertiesInt.RueckDat;
                case @"GeplAhk":
                    return PropertiesInt.GeplAhk;
                case @"GeplAhkDat":
                    return PropertiesInt.GeplAhkDat;
                case @"GeplAhkWjBeg":
                    return PropertiesInt.GeplAhkWjBeg;
                case @"GeplAhkErh":
                    return PropertiesInt.GeplAhkErh;
                case @"GeplAhkUeb":
                    return PropertiesInt.GeplAhkUeb;
                case @"GeplAhkAufl":
                    return PropertiesInt.GeplAhkAufl;
                case @"GeplAhkWjEnd":
                    return PropertiesInt.GeplAhkWjEnd;
                case @"RueckProzGes":
                    return PropertiesInt.RueckProzGes;
                case @"RueckBetragGes":
                    return PropertiesInt.RueckBetragGes;
                case @"Ansparzeitraum":
                    return PropertiesInt.Ansparzeitraum;
                case @"Ansparjahr":
                    return PropertiesInt.Ansparjahr;
                case @"ZinsWjBeg":
                    return PropertiesInt.ZinsWjBeg;
                case @"ZinsErh":
                    return PropertiesInt.ZinsErh;
                case @"ZinsAufl":
                    return PropertiesInt.ZinsAufl;
                case @"ZinsWjEnd":
                    return PropertiesInt.ZinsWjEnd;
                case @"RueckWjBeg":
                    return PropertiesInt.RueckWjBeg;
                case @"RueckErh":
                    return PropertiesInt.RueckErh;
                case @"RueckUeb":
                    return PropertiesInt.RueckUeb;
                case @"RueckAufl":
                    return PropertiesInt.RueckAufl;
                case @"RueckWjEnd":
                    return PropertiesInt.RueckWjEnd;
                case @"ExistJahr":
                    return PropertiesInt.ExistJahr;
                case @"UebAhk":
                    return PropertiesInt.UebAhk;
                case @"UebRueckBetragGes":
                    return PropertiesInt.UebRueckBetragGes;
                case @"UebAhkDat":
                    return PropertiesInt.UebAhkDat;
                case @"Trennmarke":
                    return PropertiesInt.Trennmarke;
                case @"TextErh":
                    return PropertiesInt.TextErh;
                case @"TextAufl":
                    return PropertiesInt.TextAufl;
                case @"FlagStatus":
                    return PropertiesInt.FlagStatus;
                case @"RueckErhDat":
                    return PropertiesInt.RueckErhDat;
                case @"RueckAuflDat":
                    return PropertiesInt.RueckAuflDat;
                case @"RueckUebDat":
                    return PropertiesInt.RueckUebDat;
                case @"AnsparGuid":
                    return PropertiesInt.AnsparGuid;
                default:
                    break;
            }
            return -1;
        }
    }
}
