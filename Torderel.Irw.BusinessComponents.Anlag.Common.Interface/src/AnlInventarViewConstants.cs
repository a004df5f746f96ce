namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System.CodeDom.Compiler;
[GeneratedCode("Cockpit", "")]
public struct AnlInventarViewConstants
{
    public const string TypeName = "AnlInventarView"; 
    public static string NameFromIndex(int propertyIndex)
    {
        switch (propertyIndex)
        {
            case 0: return Properties.MdtId;
            case 1: return Properties.Bereich;
            case 2: return Properties.WjId;
            case 3: return Properties.WgId;
            case 4: return Properties.Status;
            case 5: return Properties.KontoNr;
            case 6: return Properties.InventarNr;
            case 7: return Properties.InventarBez;
            case 8: return Properties.AhkDatum;
            case 9: return Properties.WKZ;
            case 10: return Properties.AhkBetragWjEnd;
            case 11: return Properties.StWertWjEnd;
            case 12: return Properties.NAfaWjEnd;
            case 13: return Properties.SAfaWjEnd;
            case 14: return Properties.GesNd;
            case 15: return Properties.AfAArt;
            case 16: return Properties.AfaProz;
            case 17: return Properties.KstNr;
            case 18: return Properties.KtrNr;
            case 19: return Properties.FilialNr;
            case 20: return Properties.LieferantenNr;
            case 21: return Properties.LieferantenNrAlt;
            case 22: return Properties.AhkBetragWjBeg;
            case 23: return Properties.StWertWjBeg;
            case 24: return Properties.NAfaVj;
            case 25: return Properties.SAfaAufgeVj;
            case 26: return Properties.SAbschrArt;
            case 27: return Properties.SAfaGesProz;
            case 28: return Properties.Restbeguenst;
            case 29: return Properties.SAbschrVerteil;
            case 30: return Properties.VollabgangDat;
            case 31: return Properties.VersArt;
            case 32: return Properties.IndTabNr;
            case 33: return Properties.LebAkte;
            case 34: return Properties.Bestelldatum;
            case 35: return Properties.ErlAfaArt;
            case 36: return Properties.HerArt;
            case 37: return Properties.WertPap;
            case 38: return Properties.ImportKz;
            case 39: return Properties.AnmId;
            case 40: return Properties.AfaBeg;
            case 41: return Properties.AfaBegNa;
            case 42: return Properties.Basiswert;
            case 43: return Properties.BasiswertAbgang;
            case 44: return Properties.BasiswertZugang;
            case 45: return Properties.Bmgl;
            case 46: return Properties.BmglDat;
            case 47: return Properties.BmglNd;
            case 48: return Properties.BmglProz;
            case 49: return Properties.BuchungSoPo;
            case 50: return Properties.GesAbMenge;
            case 51: return Properties.JaAbMenge;
            case 52: return Properties.AfsBez;
            case 53: return Properties.ZusGlAfS;
            case 54: return Properties.LEinheitBez;
            case 55: return Properties.LEinheitBj;
            case 56: return Properties.LEinheitNd;
            case 57: return Properties.LEinheitPreis;
            case 58: return Properties.LEinheitVerbr;
            case 59: return Properties.Limit7b;
            case 60: return Properties.Restwert;
            case 61: return Properties.SAfaAufgeloeVj;
            case 62: return Properties.SAfaAufzuLj;
            case 63: return Properties.SAfaGes;
            case 64: return Properties.Schrottwert;
            case 65: return Properties.UebDegLin;
            case 66: return Properties.VersWert;
            case 67: return Properties.Zeitwert;
            case 68: return Properties.AbwAhkBetrag;
            case 69: return Properties.Basisjahr;
            case 70: return Properties.AnhalteProz;
            case 71: return Properties.Umsatzsteuer;
            case 72: return Properties.Trennmarke;
            case 73: return Properties.AbgWj;
            case 74: return Properties.AlteAfAArt;
            case 75: return Properties.AfAAusweis;
            case 76: return Properties.FreieAfaText;
            case 77: return Properties.Rundung;
            case 78: return Properties.AfABegRegel;
            case 79: return Properties.AhkPlus;
            case 80: return Properties.AhkMinus;
            case 81: return Properties.ErAfaAhkProzLj;
            case 82: return Properties.ErAfaLj;
            case 83: return Properties.Festwert;
            case 84: return Properties.GlAfaBetrag;
            case 85: return Properties.Nachholung;
            case 86: return Properties.WbwWjBeg;
            case 87: return Properties.WbwWjEnd;
            case 88: return Properties.ZugangMinus;
            case 89: return Properties.ZugangPlus;
            case 90: return Properties.WirkungAfABetrag;
            case 91: return Properties.FlagFehler;
            case 92: return Properties.FlagAfaRech;
            case 93: return Properties.InventurDatum;
            case 94: return Properties.Menge;
            case 95: return Properties.Einheit;
            case 96: return Properties.SerienNr;
            case 97: return Properties.VertragsNr;
            case 98: return Properties.Standort;
            case 99: return Properties.NutzungsArt;
            case 100: return Properties.FlurNr;
            case 101: return Properties.Preis;
            case 102: return Properties.NeuGebraucht;
            case 103: return Properties.UstObjekt;
            case 104: return Properties.RueckBez;
            case 105: return Properties.GeplAhkUeb;
            case 106: return Properties.RueckUeb;
            case 107: return Properties.KalkZins;
            case 108: return Properties.KalkZinsBetrag;
            case 109: return Properties.NotizImage;
            case 110: return Properties.AendDat;
        }
        return null;
    }
    public static int IndexFromName(string propertyName)
    {
        switch (propertyName)
        {
            case Properties.MdtId: return 0;
            case Properties.Bereich: return 1;
            case Properties.WjId: return 2;
            case Properties.WgId: return 3;
            case Properties.Status: return 4;
            case Properties.KontoNr: return 5;
            case Properties.InventarNr: return 6;
            case Properties.InventarBez: return 7;
            case Properties.AhkDatum: return 8;
            case Properties.WKZ: return 9;
            case Properties.AhkBetragWjEnd: return 10;
            case Properties.StWertWjEnd: return 11;
            case Properties.NAfaWjEnd: return 12;
            case Properties.SAfaWjEnd: return 13;
            case Properties.GesNd: return 14;
            case Properties.AfAArt: return 15;
            case Properties.AfaProz: return 16;
            case Properties.KstNr: return 17;
            case Properties.KtrNr: return 18;
            case Properties.FilialNr: return 19;
            case Properties.LieferantenNr: return 20;
            case Properties.LieferantenNrAlt: return 21;
            case Properties.AhkBetragWjBeg: return 22;
            case Properties.StWertWjBeg: return 23;
            case Properties.NAfaVj: return 24;
            case Properties.SAfaAufgeVj: return 25;
            case Properties.SAbschrArt: return 26;
            case Properties.SAfaGesProz: return 27;
            case Properties.Restbeguenst: return 28;
            case Properties.SAbschrVerteil: return 29;
            case Properties.VollabgangDat: return 30;
            case Properties.VersArt: return 31;
            case Properties.IndTabNr: return 32;
            case Properties.LebAkte: return 33;
            case Properties.Bestelldatum: return 34;
            case Properties.ErlAfaArt: return 35;
            case Properties.HerArt: return 36;
            case Properties.WertPap: return 37;
            case Properties.ImportKz: return 38;
            case Properties.AnmId: return 39;
            case Properties.AfaBeg: return 40;
            case Properties.AfaBegNa: return 41;
            case Properties.Basiswert: return 42;
            case Properties.BasiswertAbgang: return 43;
            case Properties.BasiswertZugang: return 44;
            case Properties.Bmgl: return 45;
            case Properties.BmglDat: return 46;
            case Properties.BmglNd: return 47;
            case Properties.BmglProz: return 48;
            case Properties.BuchungSoPo: return 49;
            case Properties.GesAbMenge: return 50;
            case Properties.JaAbMenge: return 51;
            case Properties.AfsBez: return 52;
            case Properties.ZusGlAfS: return 53;
            case Properties.LEinheitBez: return 54;
            case Properties.LEinheitBj: return 55;
            case Properties.LEinheitNd: return 56;
            case Properties.LEinheitPreis: return 57;
            case Properties.LEinheitVerbr: return 58;
            case Properties.Limit7b: return 59;
            case Properties.Restwert: return 60;
            case Properties.SAfaAufgeloeVj: return 61;
            case Properties.SAfaAufzuLj: return 62;
            case Properties.SAfaGes: return 63;
            case Properties.Schrottwert: return 64;
            case Properties.UebDegLin: return 65;
            case Properties.VersWert: return 66;
            case Properties.Zeitwert: return 67;
            case Properties.AbwAhkBetrag: return 68;
            case Properties.Basisjahr: return 69;
            case Properties.AnhalteProz: return 70;
            case Properties.Umsatzsteuer: return 71;
            case Properties.Trennmarke: return 72;
            case Properties.AbgWj: return 73;
            case Properties.AlteAfAArt: return 74;
            case Properties.AfAAusweis: return 75;
            case Properties.FreieAfaText: return 76;
            case Properties.Rundung: return 77;
            case Properties.AfABegRegel: return 78;
            case Properties.AhkPlus: return 79;
            case Properties.AhkMinus: return 80;
            case Properties.ErAfaAhkProzLj: return 81;
            case Properties.ErAfaLj: return 82;
            case Properties.Festwert: return 83;
            case Properties.GlAfaBetrag: return 84;
            case Properties.Nachholung: return 85;
            case Properties.WbwWjBeg: return 86;
            case Properties.WbwWjEnd: return 87;
            case Properties.ZugangMinus: return 88;
            case Properties.ZugangPlus: return 89;
            case Properties.WirkungAfABetrag: return 90;
            case Properties.FlagFehler: return 91;
            case Properties.FlagAfaRech: return 92;
            case Properties.InventurDatum: return 93;
            case Properties.Menge: return 94;
            case Properties.Einheit: return 95;
            case Properties.SerienNr: return 96;
            case Properties.VertragsNr: return 97;
            case Properties.Standort: return 98;
            case Properties.NutzungsArt: return 99;
            case Properties.FlurNr: return 100;
            case Properties.Preis: return 101;
            case Properties.NeuGebraucht: return 102;
            case Properties.UstObjekt: return 103;
            case Properties.RueckBez: return 104;
            case Properties.GeplAhkUeb: return 105;
            case Properties.RueckUeb: return 106;
            case Properties.KalkZins: return 107;
            case Properties.KalkZinsBetrag: return 108;
            case Properties.NotizImage: return 109;
            case Properties.AendDat: return 110;
        }
        return -1;
    }
    public struct Properties
    {
        public const string MdtId = "MdtId";
        public const string Bereich = "Bereich";
        public const string WjId = "WjId";
        public const string WgId = "WgId";
        public const string Status = "Status";
        public const string KontoNr = "KontoNr";
        public const string InventarNr = "InventarNr";
        public const string InventarBez = "InventarBez";
        public const string AhkDatum = "AhkDatum";
        public const string WKZ = "WKZ";
        public const string AhkBetragWjEnd = "AhkBetragWjEnd";
        public const string StWertWjEnd = "StWertWjEnd";
        public const string NAfaWjEnd = "NAfaWjEnd";
        public const string SAfaWjEnd = "SAfaWjEnd";
        public const string GesNd = "GesNd";
        public const string AfAArt = "AfAArt";
        public const string AfaProz = "AfaProz";
        public const string KstNr = "KstNr";
        public const string KtrNr = "KtrNr";
        public const string FilialNr = "FilialNr";
        public const string LieferantenNr = "LieferantenNr";
        public const string LieferantenNrAlt = "LieferantenNrAlt";
        public const string AhkBetragWjBeg = "AhkBetragWjBeg";
        public const string StWertWjBeg = "StWertWjBeg";
        public const string NAfaVj = "NAfaVj";
        public const string SAfaAufgeVj = "SAfaAufgeVj";
        public const string SAbschrArt = "SAbschrArt";
        public const string SAfaGesProz = "SAfaGesProz";
        public const string Restbeguenst = "Restbeguenst";
        public const string SAbschrVerteil = "SAbschrVerteil";
        public const string VollabgangDat = "VollabgangDat";
        public const string VersArt = "VersArt";
        public const string IndTabNr = "IndTabNr";
        public const string LebAkte = "LebAkte";
        public const string Bestelldatum = "Bestelldatum";
        public const string ErlAfaArt = "ErlAfaArt";
        public const string HerArt = "HerArt";
        public const string WertPap = "WertPap";
        public const string ImportKz = "ImportKz";
        public const string AnmId = "AnmId";
        public const string AfaBeg = "AfaBeg";
        public const string AfaBegNa = "AfaBegNa";
        public const string Basiswert = "Basiswert";
        public const string BasiswertAbgang = "BasiswertAbgang";
        public const string BasiswertZugang = "BasiswertZugang";
        public const string Bmgl = "Bmgl";
        public const string BmglDat = "BmglDat";
        public const string BmglNd = "BmglNd";
        public const string BmglProz = "BmglProz";
        public const string BuchungSoPo = "BuchungSoPo";
        public const string GesAbMenge = "GesAbMenge";
        public const string JaAbMenge = "JaAbMenge";
        public const string AfsBez = "AfsBez";
        public const string ZusGlAfS = "ZusGlAfS";
        public const string LEinheitBez = "LEinheitBez";
        public const string LEinheitBj = "LEinheitBj";
        public const string LEinheitNd = "LEinheitNd";
        public const string LEinheitPreis = "LEinheitPreis";
        public const string LEinheitVerbr = "LEinheitVerbr";
        public const string Limit7b = "Limit7b";
        public const string Restwert = "Restwert";
        public const string SAfaAufgeloeVj = "SAfaAufgeloeVj";
        public const string SAfaAufzuLj = "SAfaAufzuLj";
        public const string SAfaGes = "SAfaGes";
        public const string Schrottwert = "Schrottwert";
        public const string UebDegLin = "UebDegLin";
        public const string VersWert = "VersWert";
        public const string Zeitwert = "Zeitwert";
        public const string AbwAhkBetrag = "AbwAhkBetrag";
        public const string Basisjahr = "Basisjahr";
        public const string AnhalteProz = "AnhalteProz";
        public const string Umsatzsteuer = "Umsatzsteuer";
        public const string Trennmarke = "Trennmarke";
        public const string AbgWj = "AbgWj";
        public const string AlteAfAArt = "AlteAfAArt";
        public const string AfAAusweis = "AfAAusweis";
        public const string FreieAfaText = "FreieAfaText";
        public const string Rundung = "Rundung";
        public const string AfABegRegel = "AfABegRegel";
        public const string AhkPlus = "AhkPlus";
        public const string AhkMinus = "AhkMinus";
        public const string ErAfaAhkProzLj = "ErAfaAhkProzLj";
        public const string ErAfaLj = "ErAfaLj";
        public const string Festwert = "Festwert";
        public const string GlAfaBetrag = "GlAfaBetrag";
        public const string Nachholung = "Nachholung";
        public const string WbwWjBeg = "WbwWjBeg";
        public const string WbwWjEnd = "WbwWjEnd";
        public const string ZugangMinus = "ZugangMinus";
        public const string ZugangPlus = "ZugangPlus";
        public const string WirkungAfABetrag = "WirkungAfABetrag";
        public const string FlagFehler = "FlagFehler";
        public const string FlagAfaRech = "FlagAfaRech";
        public const string InventurDatum = "InventurDatum";
        public const string Menge = "Menge";
        public const string Einheit = "Einheit";
        public const string SerienNr = "SerienNr";
        public const string VertragsNr = "VertragsNr";
        public const string Standort = "Standort";
        public const string NutzungsArt = "NutzungsArt";
        public const string FlurNr = "FlurNr";
        public const string Preis = "Preis";
        public const string NeuGebraucht = "NeuGebraucht";
        public const string UstObjekt = "UstObjekt";
        public const string RueckBez = "RueckBez";
        public const string GeplAhkUeb = "GeplAhkUeb";
        public const string RueckUeb = "RueckUeb";
        public const string KalkZins = "KalkZins";
        public const string KalkZinsBetrag = "KalkZinsBetrag";
        public const string NotizImage = "NotizImage";
        public const string AendDat = "AendDat";
    }
    public enum PropertiesEnum : int
    {
        MdtId = 0,
        Bereich = 1,
        WjId = 2,
        WgId = 3,
        Status = 4,
        KontoNr = 5,
        InventarNr = 6,
        InventarBez = 7,
        AhkDatum = 8,
        WKZ = 9,
        AhkBetragWjEnd = 10,
        StWertWjEnd = 11,
        NAfaWjEnd = 12,
        SAfaWjEnd = 13,
        GesNd = 14,
        AfAArt = 15,
        AfaProz = 16,
        KstNr = 17,
        KtrNr = 18,
        FilialNr = 19,
        LieferantenNr = 20,
        LieferantenNrAlt = 21,
        AhkBetragWjBeg = 22,
        StWertWjBeg = 23,
        NAfaVj = 24,
        SAfaAufgeVj = 25,
        SAbschrArt = 26,
        SAfaGesProz = 27,
        Restbeguenst = 28,
        SAbschrVerteil = 29,
        VollabgangDat = 30,
        VersArt = 31,
        IndTabNr = 32,
        LebAkte = 33,
        Bestelldatum = 34,
        ErlAfaArt = 35,
        HerArt = 36,
        WertPap = 37,
        ImportKz = 38,
        AnmId = 39,
        AfaBeg = 40,
        AfaBegNa = 41,
        Basiswert = 42,
        BasiswertAbgang = 43,
        BasiswertZugang = 44,
        Bmgl = 45,
        BmglDat = 46,
        BmglNd = 47,
        BmglProz = 48,
        BuchungSoPo = 49,
        GesAbMenge = 50,
        JaAbMenge = 51,
        AfsBez = 52,
        ZusGlAfS = 53,
        LEinheitBez = 54,
        LEinheitBj = 55,
        LEinheitNd = 56,
        LEinheitPreis = 57,
        LEinheitVerbr = 58,
        Limit7b = 59,
        Restwert = 60,
        SAfaAufgeloeVj = 61,
        SAfaAufzuLj = 62,
        SAfaGes = 63,
        Schrottwert = 64,
        UebDegLin = 65,
        VersWert = 66,
        Zeitwert = 67,
        AbwAhkBetrag = 68,
        Basisjahr = 69,
        AnhalteProz = 70,
        Umsatzsteuer = 71,
        Trennmarke = 72,
        AbgWj = 73,
        AlteAfAArt = 74,
        AfAAusweis = 75,
        FreieAfaText = 76,
        Rundung = 77,
        AfABegRegel = 78,
        AhkPlus = 79,
        AhkMinus = 80,
        ErAfaAhkProzLj = 81,
        ErAfaLj = 82,
        Festwert = 83,
        GlAfaBetrag = 84,
        Nachholung = 85,
        WbwWjBeg = 86,
        WbwWjEnd = 87,
        ZugangMinus = 88,
        ZugangPlus = 89,
        WirkungAfABetrag = 90,
        FlagFehler = 91,
        FlagAfaRech = 92,
        InventurDatum = 93,
        Menge = 94,
        Einheit = 95,
        SerienNr = 96,
        VertragsNr = 97,
        Standort = 98,
        NutzungsArt = 99,
        FlurNr = 100,
        Preis = 101,
        NeuGebraucht = 102,
        UstObjekt = 103,
        RueckBez = 104,
        GeplAhkUeb = 105,
        RueckUeb = 106,
        KalkZins = 107,
        KalkZinsBetrag = 108,
        NotizImage = 109,
        AendDat = 110,
    }
    public struct PropertiesInt
    {
        public const int MdtId = 0;
        public const int Bereich = 1;
        public const int WjId = 2;
        public const int WgId = 3;
        public const int Status = 4;
        public const int KontoNr = 5;
        public const int InventarNr = 6;
        public const int InventarBez = 7;
        public const int AhkDatum = 8;
        public const int WKZ = 9;
        public const int AhkBetragWjEnd = 10;
        public const int StWertWjEnd = 11;
        public const int NAfaWjEnd = 12;
        public const int SAfaWjEnd = 13;
        public const int GesNd = 14;
        public const int AfAArt = 15;
        public const int AfaProz = 16;
        public const int KstNr = 17;
        public const int KtrNr = 18;
        public const int FilialNr = 19;
        public const int LieferantenNr = 20;
        public const int LieferantenNrAlt = 21;
        public const int AhkBetragWjBeg = 22;
        public const int StWertWjBeg = 23;
        public const int NAfaVj = 24;
        public const int SAfaAufgeVj = 25;
        public const int SAbschrArt = 26;
        public const int SAfaGesProz = 27;
        public const int Restbeguenst = 28;
        public const int SAbschrVerteil = 29;
        public const int VollabgangDat = 30;
        public const int VersArt = 31;
        public const int IndTabNr = 32;
        public const int LebAkte = 33;
        public const int Bestelldatum = 34;
        public const int ErlAfaArt = 35;
        public const int HerArt = 36;
        public const int WertPap = 37;
        public const int ImportKz = 38;
        public const int AnmId = 39;
        public const int AfaBeg = 40;
        public const int AfaBegNa = 41;
        public const int Basiswert = 42;
        public const int BasiswertAbgang = 43;
        public const int BasiswertZugang = 44;
        public const int Bmgl = 45;
        public const int BmglDat = 46;
        public const int BmglNd = 47;
        public const int BmglProz = 48;
        public const int BuchungSoPo = 49;
        public const int GesAbMenge = 50;
        public const int JaAbMenge = 51;
        public const int AfsBez = 52;
        public const int ZusGlAfS = 53;
        public const int LEinheitBez = 54;
        public const int LEinheitBj = 55;
        public const int LEinheitNd = 56;
        public const int LEinheitPreis = 57;
        public const int LEinheitVerbr = 58;
        public const int Limit7b = 59;
        public const int Restwert = 60;
        public const int SAfaAufgeloeVj = 61;
        public const int SAfaAufzuLj = 62;
        public const int SAfaGes = 63;
        public const int Schrottwert = 64;
        public const int UebDegLin = 65;
        public const int VersWert = 66;
        public const int Zeitwert = 67;
        public const int AbwAhkBetrag = 68;
        public const int Basisjahr = 69;
        public const int AnhalteProz = 70;
        public const int Umsatzsteuer = 71;
        public const int Trennmarke = 72;
        public const int AbgWj = 73;
        public const int AlteAfAArt = 74;
        public const int AfAAusweis = 75;
        public const int FreieAfaText = 76;
        public const int Rundung = 77;
        public const int AfABegRegel = 78;
        public const int AhkPlus = 79;
        public const int AhkMinus = 80;
        public const int ErAfaAhkProzLj = 81;
        public const int ErAfaLj = 82;
        public const int Festwert = 83;
        public const int GlAfaBetrag = 84;
        public const int Nachholung = 85;
        public const int WbwWjBeg = 86;
        public const int WbwWjEnd = 87;
        public const int ZugangMinus = 88;
        public const int ZugangPlus = 89;
        public const int WirkungAfABetrag = 90;
        public const int FlagFehler = 91;
        public const int FlagAfaRech = 92;
        public const int InventurDatum = 93;
        public const int Menge = 94;
        public const int Einheit = 95;
        public const int SerienNr = 96;
        public const int VertragsNr = 97;
        public const int Standort = 98;
        public const int NutzungsArt = 99;
        public const int FlurNr = 100;
        public const int Preis = 101;
        public const int NeuGebraucht = 102;
        public const int UstObjekt = 103;
        public const int RueckBez = 104;
        public const int GeplAhkUeb = 105;
        public const int RueckUeb = 106;
        public const int KalkZins = 107;
        public const int KalkZinsBetrag = 108;
        public const int NotizImage = 109;
        public const int AendDat = 110;
    }
      
}
}
