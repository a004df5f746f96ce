using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region Class AnlMdtNumzusConstants

    [GeneratedCode("Cockpit", "")]
    public struct AnlMdtNumzusConstants
    {
        public const string TypeName = "AnlMdtNumzus";

        #region Properties-Nested-Struct

        public struct Properties
        {
            public  const string MdtId = "MdtId";
            public  const string BeraterNr = "BeraterNr";
            public  const string MandNr = "MandNr";
            public  const string ZmsdNr = "ZmsdNr";
            public  const string WisubId = "WisubId";
            public  const string AnlageKz = "AnlageKz";
            public  const string KonsistenzKz = "KonsistenzKz";
            public  const string MaxAnzRzJahre = "MaxAnzRzJahre";
            public  const string AendDat = "AendDat";
            public  const string SichDatRZ = "SichDatRZ";
            public  const string SichDatPC = "SichDatPC";
            public  const string AnmId = "AnmId";
            public  const string SteuAnl = "SteuAnl";
            public  const string KalkAnl = "KalkAnl";
            public  const string HandRAnl = "HandRAnl";
            public  const string SchaltDupl = "SchaltDupl";
            public  const string Bearbeiter = "Bearbeiter";
            public  const string AnlageDat = "AnlageDat";
            public  const string ZaehlerSich = "ZaehlerSich";
            public  const string SSAnwendung = "SSAnwendung";
            public  const string SSWJ = "SSWJ";
            public  const string SSBereich = "SSBereich";
            public  const string StatusDatum = "StatusDatum";
            public  const string WjUmstEuro = "WjUmstEuro";
            public  const string StdImpProgverb = "StdImpProgverb";
            public  const string AutoImp = "AutoImp";
            public  const string AuswahlBs = "AuswahlBs";
            public  const string NichtVerarbBs = "NichtVerarbBs";
            public  const string UstAbzug = "UstAbzug";
            public  const string UstProz = "UstProz";
            public  const string BsImpAutoBerech = "BsImpAutoBerech";
            public  const string BsImpDatenpfad = "BsImpDatenpfad";
            public  const string Status = "Status";
            public  const string ImportWj = "ImportWj";
            public  const string MindestErg = "MindestErg";
            public  const string ImportAnw = "ImportAnw";
            public  const string StdKopfId = "StdKopfId";
            public  const string VorlaufMark = "VorlaufMark";
            public  const string BereichVst = "BereichVst";
            public  const string VersionAnw = "VersionAnw";
            public  const string Abgabeort = "Abgabeort";
            public  const string BereichVerbucht = "BereichVerbucht";
            public  const string BereichFestgeschrieben = "BereichFestgeschrieben";
            public  const string BereichGesendet = "BereichGesendet";
            public  const string AutoKenn = "AutoKenn";
            public  const string DatumBuchErzeug = "DatumBuchErzeug";
            public  const string DatumBuchErzeugJA = "DatumBuchErzeugJA";
            public  const string MdtGuid = "MdtGuid";
        }

        #endregion

        #region PropertiesEnum

        /// <summary>
        /// Enum of all properties
        /// </summary>
        public enum PropertiesEnum
        {
            MdtId = 0,
            BeraterNr = 1,
            MandNr = 2,
            ZmsdNr = 3,
            WisubId = 4,
            AnlageKz = 5,
            KonsistenzKz = 6,
            MaxAnzRzJahre = 7,
            AendDat = 8,
            SichDatRZ = 9,
            SichDatPC = 10,
            AnmId = 11,
            SteuAnl = 12,
            KalkAnl = 13,
            HandRAnl = 14,
            SchaltDupl = 15,
            Bearbeiter = 16,
            AnlageDat = 17,
            ZaehlerSich = 18,
            SSAnwendung = 19,
            SSWJ = 20,
            SSBereich = 21,
            StatusDatum = 22,
            WjUmstEuro = 23,
            StdImpProgverb = 24,
            AutoImp = 25,
            AuswahlBs = 26,
            NichtVerarbBs = 27,
            UstAbzug = 28,
            UstProz = 29,
            BsImpAutoBerech = 30,
            BsImpDatenpfad = 31,
            Status = 32,
            ImportWj = 33,
            MindestErg = 34,
            ImportAnw = 35,
            StdKopfId = 36,
            VorlaufMark = 37,
            BereichVst = 38,
            VersionAnw = 39,
            Abgabeort = 40,
            BereichVerbucht = 41,
            BereichFestgeschrieben = 42,
            BereichGesendet = 43,
            AutoKenn = 44,
            DatumBuchErzeug = 45,
            DatumBuchErzeugJA = 46,
            MdtGuid = 47
        }

        #endregion
        #region PropertiesInt

        /// <summary>
        /// Integer constants for all properties
        /// </summary>
        public struct PropertiesInt
        {
			public const int MdtId = 0;
			public const int BeraterNr = 1;
			public const int MandNr = 2;
			public const int ZmsdNr = 3;
			public const int WisubId = 4;
			public const int AnlageKz = 5;
			public const int KonsistenzKz = 6;
			public const int MaxAnzRzJahre = 7;
			public const int AendDat = 8;
			public const int SichDatRZ = 9;
			public const int SichDatPC = 10;
			public const int AnmId = 11;
			public const int SteuAnl = 12;
			public const int KalkAnl = 13;
			public const int HandRAnl = 14;
			public const int SchaltDupl = 15;
			public const int Bearbeiter = 16;
			public const int AnlageDat = 17;
			public const int ZaehlerSich = 18;
			public const int SSAnwendung = 19;
			public const int SSWJ = 20;
			public const int SSBereich = 21;
			public const int StatusDatum = 22;
			public const int WjUmstEuro = 23;
			public const int StdImpProgverb = 24;
			public const int AutoImp = 25;
			public const int AuswahlBs = 26;
			public const int NichtVerarbBs = 27;
			public const int UstAbzug = 28;
			public const int UstProz = 29;
			public const int BsImpAutoBerech = 30;
			public const int BsImpDatenpfad = 31;
			public const int Status = 32;
			public const int ImportWj = 33;
			public const int MindestErg = 34;
			public const int ImportAnw = 35;
			public const int StdKopfId = 36;
			public const int VorlaufMark = 37;
			public const int BereichVst = 38;
			public const int VersionAnw = 39;
			public const int Abgabeort = 40;
			public const int BereichVerbucht = 41;
			public const int BereichFestgeschrieben = 42;
			public const int BereichGesendet = 43;
			public const int AutoKenn = 44;
			public const int DatumBuchErzeug = 45;
			public const int DatumBuchErzeugJA = 46;
			public const int MdtGuid = 47;
        }

        #endregion

		/// <summary>
		/// Get the name of a property from an index
		/// </summary>
		/// <param name="propertyIndex">Index of the requested property</param>
		/// <returns>Name of the requested property, or null if index is not valid</returns>
		public static string NameFromIndex( int propertyIndex )
		{
			switch( propertyIndex )
			{
				case 0: return Properties.MdtId;
				case 1: return Properties.BeraterNr;
				case 2: return Properties.MandNr;
				case 3: return Properties.ZmsdNr;
				case 4: return Properties.WisubId;
				case 5: return Properties.AnlageKz;
				case 6: return Properties.KonsistenzKz;
				case 7: return Properties.MaxAnzRzJahre;
				case 8: return Properties.AendDat;
				case 9: return Properties.SichDatRZ;
				case 10: return Properties.SichDatPC;
				case 11: return Properties.AnmId;
				case 12: return Properties.SteuAnl;
				case 13: return Properties.KalkAnl;
				case 14: return Properties.HandRAnl;
				case 15: return Properties.SchaltDupl;
				case 16: return Properties.Bearbeiter;
				case 17: return Properties.AnlageDat;
				case 18: return Properties.ZaehlerSich;
				case 19: return Properties.SSAnwendung;
				case 20: return Properties.SSWJ;
				case 21: return Properties.SSBereich;
				case 22: return Properties.StatusDatum;
				case 23: return Properties.WjUmstEuro;
				case 24: return Properties.StdImpProgverb;
				case 25: return Properties.AutoImp;
				case 26: return Properties.AuswahlBs;
				case 27: return Properties.NichtVerarbBs;
				case 28: return Properties.UstAbzug;
				case 29: return Properties.UstProz;
				case 30: return Properties.BsImpAutoBerech;
				case 31: return Properties.BsImpDatenpfad;
				case 32: return Properties.Status;
				case 33: return Properties.ImportWj;
				case 34: return Properties.MindestErg;
				case 35: return Properties.ImportAnw;
				case 36: return Properties.StdKopfId;
				case 37: return Properties.VorlaufMark;
				case 38: return Properties.BereichVst;
				case 39: return Properties.VersionAnw;
				case 40: return Properties.Abgabeort;
				case 41: return Properties.BereichVerbucht;
				case 42: return Properties.BereichFestgeschrieben;
				case 43: return Properties.BereichGesendet;
				case 44: return Properties.AutoKenn;
				case 45: return Properties.DatumBuchErzeug;
				case 46: return Properties.DatumBuchErzeugJA;
				case 47: return Properties.MdtGuid;
				default: return null;
			}
		}


		/// <summary>
		/// Get the index of a property from a name
		/// </summary>
		/// <param name="propertyName">Name of the requested property</param>
		/// <returns>Index of the requested property, or -1 if name is not valid</returns>
		public static int IndexFromName( string propertyName )
		{
			switch( propertyName )
			{
				case Properties.MdtId: return 0;
				case Properties.BeraterNr: return 1;
				case Properties.MandNr: return 2;
				case Properties.ZmsdNr: return 3;
				case Properties.WisubId: return 4;
				case Properties.AnlageKz: return 5;
				case Properties.KonsistenzKz: return 6;
				case Properties.MaxAnzRzJahre: return 7;
				case Properties.AendDat: return 8;
				case Properties.SichDatRZ: return 9;
				case Properties.SichDatPC: return 10;
				case Properties.AnmId: return 11;
				case Properties.SteuAnl: return 12;
				case Properties.KalkAnl: return 13;
				case Properties.HandRAnl: return 14;
				case Properties.SchaltDupl: return 15;
				case Properties.Bearbeiter: return 16;
				case Properties.AnlageDat: return 17;
				case Properties.ZaehlerSich: return 18;
				case Properties.SSAnwendung: return 19;
				case Properties.SSWJ: return 20;
				case Properties.SSBereich: return 21;
				case Properties.StatusDatum: return 22;
				case Properties.WjUmstEuro: return 23;
				case Properties.StdImpProgverb: return 24;
				case Properties.AutoImp: return 25;
				case Properties.AuswahlBs: return 26;
				case Properties.NichtVerarbBs: return 27;
				case Properties.UstAbzug: return 28;
				case Properties.UstProz: return 29;
				case Properties.BsImpAutoBerech: return 30;
				case Properties.BsImpDatenpfad: return 31;
				case Properties.Status: return 32;
				case Properties.ImportWj: return 33;
				case Properties.MindestErg: return 34;
				case Properties.ImportAnw: return 35;
				case Properties.StdKopfId: return 36;
				case Properties.VorlaufMark: return 37;
				case Properties.BereichVst: return 38;
				case Properties.VersionAnw: return 39;
				case Properties.Abgabeort: return 40;
				case Properties.BereichVerbucht: return 41;
				case Properties.BereichFestgeschrieben: return 42;
				case Properties.BereichGesendet: return 43;
				case Properties.AutoKenn: return 44;
				case Properties.DatumBuchErzeug: return 45;
				case Properties.DatumBuchErzeugJA: return 46;
				case Properties.MdtGuid: return 47;
				default: return -1;
			}
		}
		
    }
    #endregion
}
