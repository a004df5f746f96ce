namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.CodeDom.Compiler;
	
	
	[GeneratedCodeAttribute("Cockpit", "")]
	public struct AnlInventarStammConstants
	{
		public const string TypeName = "AnlInventarStamm";
		
		public static string NameFromIndex(int propertyIndex)
		{
			int index = propertyIndex;
			switch (index)
			{
				case 0:
					return "MdtId";
				case 1:
					return "Bereich";
				case 2:
					return "WjId";
				case 3:
					return "WgId";
				case 4:
					return "AbgWj";
				case 5:
					return "AbMengeVj";
				case 6:
					return "AendDat";
				case 7:
					return "AfaArt";
				case 8:
					return "AfaArtAlt";
				case 9:
					return "AfaAusweis";
				case 10:
					return "AfaBeg";
				case 11:
					return "AhkMinus";
				case 12:
					return "AfaBegNa";
				case 13:
					return "AfaProz";
				case 14:
					return "AfsBez";
				case 15:
					return "AhkBetragWjBeg";
				case 16:
					return "AhkBetragWjEnd";
				case 17:
					return "AhkDatum";
				case 18:
					return "AhkPlus";
				case 19:
					return "Basiswert";
				case 20:
					return "BasiswertAbgang";
				case 21:
					return "BasiswertZugang";
				case 22:
					return "BescheidDat1";
				case 23:
					return "BescheidDat2";
				case 24:
					return "Bestelldatum";
				case 25:
					return "Bmgl";
				case 26:
					return "BmglDat";
				case 27:
					return "BmglNd";
				case 28:
					return "BmglProz";
				case 29:
					return "BuchungSoPo";
				case 30:
					return "DruckDat";
				case 31:
					return "ErAfaAhkProzLj";
				case 32:
					return "ErAfaLj";
				case 33:
					return "ErhVoll";
				case 34:
					return "ErlAfaArt";
				case 35:
					return "Festwert";
				case 36:
					return "FestwertAlt";
				case 37:
					return "FilialNr";
				case 38:
					return "FlagAbzugFoerd";
				case 39:
					return "FlagAfaBeg";
				case 40:
					return "FlagAfaRech";
				case 41:
					return "FlagFehler";
				case 42:
					return "FlagFilialUmbu";
				case 43:
					return "FlagJUE";
				case 44:
					return "FlagKontoUmb";
				case 45:
					return "FlagKstUmbu";
				case 46:
					return "FlagKtrUmbu";
				case 47:
					return "Flags";
				case 48:
					return "FlagUmstellung";
				case 49:
					return "FlagZugang";
				case 50:
					return "FreieAfaText";
				case 51:
					return "GesAbMenge";
				case 52:
					return "GesNd";
				case 53:
					return "GlAfaBetrag";
				case 54:
					return "HerArt";
				case 55:
					return "IndAnBwG1";
				case 56:
					return "IndAnBwG2";
				case 57:
					return "IndAnDat1";
				case 58:
					return "IndAnDat2";
				case 59:
					return "IndTabNr";
				case 60:
					return "InventarBez";
				case 61:
					return "InventarNr";
				case 62:
					return "InvGedruckt";
				case 63:
					return "JaAbMenge";
				case 64:
					return "KontoNr";
				case 65:
					return "KstAend";
				case 66:
					return "KstNr";
				case 67:
					return "KtrAend";
				case 68:
					return "KtrNr";
				case 69:
					return "LEinheitBez";
				case 70:
					return "LEinheitBj";
				case 71:
					return "LEinheitNd";
				case 72:
					return "LEinheitPreis";
				case 73:
					return "LEinheitVerbr";
				case 74:
					return "Limit7b";
				case 75:
					return "Menge";
				case 76:
					return "Nachholung";
				case 77:
					return "NAfaVj";
				case 78:
					return "NAfaWjEnd";
				case 79:
					return "RestBegZeit";
				case 80:
					return "Restwert";
				case 81:
					return "SAfaArt";
				case 82:
					return "SAfaAufgeloeVj";
				case 83:
					return "SAfaAufgeVj";
				case 84:
					return "SAfaAufzuLj";
				case 85:
					return "SAfaBerueck";
				case 86:
					return "SAfaGes";
				case 87:
					return "SAfaGesProz";
				case 88:
					return "SAfaWjEnd";
				case 89:
					return "Schrottwert";
				case 90:
					return "SchrottwertAlt";
				case 91:
					return "StWertWjBeg";
				case 92:
					return "StWertWjEnd";
				case 93:
					return "UebDegLin";
				case 94:
					return "VersArt";
				case 95:
					return "VersWert";
				case 96:
					return "VmstBerBasis";
				case 97:
					return "VmstBerProz";
				case 98:
					return "VmstZeileVA";
				case 99:
					return "WbwWjBeg";
				case 100:
					return "WbwWjEnd";
				case 101:
					return "WertPap";
				case 102:
					return "WirkGlAfaBetrag";
				case 103:
					return "Zeitwert";
				case 104:
					return "ZugangMinus";
				case 105:
					return "ZugangPlus";
				case 106:
					return "ZusGlAfS";
				case 107:
					return "AnfJuebDat";
				case 108:
					return "EndJuebDat";
				case 109:
					return "Simuliert";
				case 110:
					return "Trennmarke";
				case 111:
					return "AbwAhkBetrag";
				case 112:
					return "Basisjahr";
				case 113:
					return "Rundung";
				case 114:
					return "AnhalteProz";
				case 115:
					return "KalkZins";
				case 116:
					return "KalkZinsBetrag";
				case 117:
					return "ImportKz";
				case 118:
					return "AntAfa";
				case 119:
					return "LieferantenNr";
				case 120:
					return "BuSchluessel";
				case 121:
					return "BuSatz";
				case 122:
					return "Bezugsgroesse1";
				case 123:
					return "Bezugsgroesse2";
				case 124:
					return "Bezugswert1";
				case 125:
					return "Bezugswert2";
				case 126:
					return "RueckId";
				case 127:
					return "InventurDatum";
				case 128:
					return "Einheit";
				case 129:
					return "SerienNr";
				case 130:
					return "VertragsNr";
				case 131:
					return "Standort";
				case 132:
					return "NutzungsArt";
				case 133:
					return "FlurNr";
				case 134:
					return "Preis";
				case 135:
					return "NeuGebraucht";
				case 136:
					return "Verknuepfung";
				case 137:
					return "BuchSoAbschrBetrag";
				case 138:
					return "UstObjekt";
				case 139:
					return "GeplAhkUeb";
				case 140:
					return "RueckUeb";
				case 141:
					return "RueckBez";
				case 142:
					return "InventarZweck";
				case 143:
					return "InvestId";
				case 144:
					return "LieferantenNrAlt";
				case 145:
					return "KontoNrAlt";
				case 146:
					return "BerechWjAnfNeu";
				case 147:
					return "InvGuid";
				default:
					return null;
			}
		}
		
		public static int IndexFromName(string propertyName)
		{
			string name = propertyName;
			switch (name)
			{
				case "MdtId":
					return 0;
				case "Bereich":
					return 1;
				case "WjId":
					return 2;
				case "WgId":
					return 3;
				case "AbgWj":
					return 4;
				case "AbMengeVj":
					return 5;
				case "AendDat":
					return 6;
				case "AfaArt":
					return 7;
				case "AfaArtAlt":
					return 8;
				case "AfaAusweis":
					return 9;
				case "AfaBeg":
					return 10;
				case "AhkMinus":
					return 11;
				case "AfaBegNa":
					return 12;
				case "AfaProz":
					return 13;
				case "AfsBez":
					return 14;
				case "AhkBetragWjBeg":
					return 15;
				case "AhkBetragWjEnd":
					return 16;
				case "AhkDatum":
					return 17;
				case "AhkPlus":
					return 18;
				case "Basiswert":
					return 19;
				case "BasiswertAbgang":
					return 20;
				case "BasiswertZugang":
					return 21;
				case "BescheidDat1":
					return 22;
				case "BescheidDat2":
					return 23;
				case "Bestelldatum":
					return 24;
				case "Bmgl":
					return 25;
				case "BmglDat":
					return 26;
				case "BmglNd":
					return 27;
				case "BmglProz":
					return 28;
				case "BuchungSoPo":
					return 29;
				case "DruckDat":
					return 30;
				case "ErAfaAhkProzLj":
					return 31;
				case "ErAfaLj":
					return 32;
				case "ErhVoll":
					return 33;
				case "ErlAfaArt":
					return 34;
				case "Festwert":
					return 35;
				case "FestwertAlt":
					return 36;
				case "FilialNr":
					return 37;
				case "FlagAbzugFoerd":
					return 38;
				case "FlagAfaBeg":
					return 39;
				case "FlagAfaRech":
					return 40;
				case "FlagFehler":
					return 41;
				case "FlagFilialUmbu":
					return 42;
				case "FlagJUE":
					return 43;
				case "FlagKontoUmb":
					return 44;
				case "FlagKstUmbu":
					return 45;
				case "FlagKtrUmbu":
					return 46;
				case "Flags":
					return 47;
				case "FlagUmstellung":
					return 48;
				case "FlagZugang":
					return 49;
				case "FreieAfaText":
					return 50;
				case "GesAbMenge":
					return 51;
				case "GesNd":
					return 52;
				case "GlAfaBetrag":
					return 53;
				case "HerArt":
					return 54;
				case "IndAnBwG1":
					return 55;
				case "IndAnBwG2":
					return 56;
				case "IndAnDat1":
					return 57;
				case "IndAnDat2":
					return 58;
				case "IndTabNr":
					return 59;
				case "InventarBez":
					return 60;
				case "InventarNr":
					return 61;
				case "InvGedruckt":
					return 62;
				case "JaAbMenge":
					return 63;
				case "KontoNr":
					return 64;
				case "KstAend":
					return 65;
				case "KstNr":
					return 66;
				case "KtrAend":
					return 67;
				case "KtrNr":
					return 68;
				case "LEinheitBez":
					return 69;
				case "LEinheitBj":
					return 70;
				case "LEinheitNd":
					return 71;
				case "LEinheitPreis":
					return 72;
				case "LEinheitVerbr":
					return 73;
				case "Limit7b":
					return 74;
				case "Menge":
					return 75;
				case "Nachholung":
					return 76;
				case "NAfaVj":
					return 77;
				case "NAfaWjEnd":
					return 78;
				case "RestBegZeit":
					return 79;
				case "Restwert":
					return 80;
				case "SAfaArt":
					return 81;
				case "SAfaAufgeloeVj":
					return 82;
				case "SAfaAufgeVj":
					return 83;
				case "SAfaAufzuLj":
					return 84;
				case "SAfaBerueck":
					return 85;
				case "SAfaGes":
					return 86;
				case "SAfaGesProz":
					return 87;
				case "SAfaWjEnd":
					return 88;
				case "Schrottwert":
					return 89;
				case "SchrottwertAlt":
					return 90;
				case "StWertWjBeg":
					return 91;
				case "StWertWjEnd":
					return 92;
				case "UebDegLin":
					return 93;
				case "VersArt":
					return 94;
				case "VersWert":
					return 95;
				case "VmstBerBasis":
					return 96;
				case "VmstBerProz":
					return 97;
				case "VmstZeileVA":
					return 98;
				case "WbwWjBeg":
					return 99;
				case "WbwWjEnd":
					return 100;
				case "WertPap":
					return 101;
				case "WirkGlAfaBetrag":
					return 102;
				case "Zeitwert":
					return 103;
				case "ZugangMinus":
					return 104;
				case "ZugangPlus":
					return 105;
				case "ZusGlAfS":
					return 106;
				case "AnfJuebDat":
					return 107;
				case "EndJuebDat":
					return 108;
				case "Simuliert":
					return 109;
				case "Trennmarke":
					return 110;
				case "AbwAhkBetrag":
					return 111;
				case "Basisjahr":
					return 112;
				case "Rundung":
					return 113;
				case "AnhalteProz":
					return 114;
				case "KalkZins":
					return 115;
				case "KalkZinsBetrag":
					return 116;
				case "ImportKz":
					return 117;
				case "AntAfa":
					return 118;
				case "LieferantenNr":
					return 119;
				case "BuSchluessel":
					return 120;
				case "BuSatz":
					return 121;
				case "Bezugsgroesse1":
					return 122;
				case "Bezugsgroesse2":
					return 123;
				case "Bezugswert1":
					return 124;
				case "Bezugswert2":
					return 125;
				case "RueckId":
					return 126;
				case "InventurDatum":
					return 127;
				case "Einheit":
					return 128;
				case "SerienNr":
					return 129;
				case "VertragsNr":
					return 130;
				case "Standort":
					return 131;
				case "NutzungsArt":
					return 132;
				case "FlurNr":
					return 133;
				case "Preis":
					return 134;
				case "NeuGebraucht":
					return 135;
				case "Verknuepfung":
					return 136;
				case "BuchSoAbschrBetrag":
					return 137;
				case "UstObjekt":
					return 138;
				case "GeplAhkUeb":
					return 139;
				case "RueckUeb":
					return 140;
				case "RueckBez":
					return 141;
				case "InventarZweck":
					return 142;
				case "InvestId":
					return 143;
				case "LieferantenNrAlt":
					return 144;
				case "KontoNrAlt":
					return 145;
				case "BerechWjAnfNeu":
					return 146;
				case "InvGuid":
					return 147;
				default:
					return -1;
			}
		}
		public struct Properties
		{
			public const string MdtId = "MdtId";
			
			public const string Bereich = "Bereich";
			
			public const string WjId = "WjId";
			
			public const string WgId = "WgId";
			
			public const string AbgWj = "AbgWj";
			
			public const string AbMengeVj = "AbMengeVj";
			
			public const string AendDat = "AendDat";
			
			public const string AfaArt = "AfaArt";
			
			public const string AfaArtAlt = "AfaArtAlt";
			
			public const string AfaAusweis = "AfaAusweis";
			
			public const string AfaBeg = "AfaBeg";
			
			public const string AhkMinus = "AhkMinus";
			
			public const string AfaBegNa = "AfaBegNa";
			
			public const string AfaProz = "AfaProz";
			
			public const string AfsBez = "AfsBez";
			
			public const string AhkBetragWjBeg = "AhkBetragWjBeg";
			
			public const string AhkBetragWjEnd = "AhkBetragWjEnd";
			
			public const string AhkDatum = "AhkDatum";
			
			public const string AhkPlus = "AhkPlus";
			
			public const string Basiswert = "Basiswert";
			
			public const string BasiswertAbgang = "BasiswertAbgang";
			
			public const string BasiswertZugang = "BasiswertZugang";
			
			public const string BescheidDat1 = "BescheidDat1";
			
			public const string BescheidDat2 = "BescheidDat2";
			
			public const string Bestelldatum = "Bestelldatum";
			
			public const string Bmgl = "Bmgl";
			
			public const string BmglDat = "BmglDat";
			
			public const string BmglNd = "BmglNd";
			
			public const string BmglProz = "BmglProz";
			
			public const string BuchungSoPo = "BuchungSoPo";
			
			public const string DruckDat = "DruckDat";
			
			public const string ErAfaAhkProzLj = "ErAfaAhkProzLj";
			
			public const string ErAfaLj = "ErAfaLj";
			
			public const string ErhVoll = "ErhVoll";
			
			public const string ErlAfaArt = "ErlAfaArt";
			
			public const string Festwert = "Festwert";
			
			public const string FestwertAlt = "FestwertAlt";
			
			public const string FilialNr = "FilialNr";
			
			public const string FlagAbzugFoerd = "FlagAbzugFoerd";
			
			public const string FlagAfaBeg = "FlagAfaBeg";
			
			public const string FlagAfaRech = "FlagAfaRech";
			
			public const string FlagFehler = "FlagFehler";
			
			public const string FlagFilialUmbu = "FlagFilialUmbu";
			
			public const string FlagJUE = "FlagJUE";
			
			public const string FlagKontoUmb = "FlagKontoUmb";
			
			public const string FlagKstUmbu = "FlagKstUmbu";
			
			public const string FlagKtrUmbu = "FlagKtrUmbu";
			
			public const string Flags = "Flags";
			
			public const string FlagUmstellung = "FlagUmstellung";
			
			public const string FlagZugang = "FlagZugang";
			
			public const string FreieAfaText = "FreieAfaText";
			
			public const string GesAbMenge = "GesAbMenge";
			
			public const string GesNd = "GesNd";
			
			public const string GlAfaBetrag = "GlAfaBetrag";
			
			public const string HerArt = "HerArt";
			
			public const string IndAnBwG1 = "IndAnBwG1";
			
			public const string IndAnBwG2 = "IndAnBwG2";
			
			public const string IndAnDat1 = "IndAnDat1";
			
			public const string IndAnDat2 = "IndAnDat2";
			
			public const string IndTabNr = "IndTabNr";
			
			public const string InventarBez = "InventarBez";
			
			public const string InventarNr = "InventarNr";
			
			public const string InvGedruckt = "InvGedruckt";
			
			public const string JaAbMenge = "JaAbMenge";
			
			public const string KontoNr = "KontoNr";
			
			public const string KstAend = "KstAend";
			
			public const string KstNr = "KstNr";
			
			public const string KtrAend = "KtrAend";
			
			public const string KtrNr = "KtrNr";
			
			public const string LEinheitBez = "LEinheitBez";
			
			public const string LEinheitBj = "LEinheitBj";
			
			public const string LEinheitNd = "LEinheitNd";
			
			public const string LEinheitPreis = "LEinheitPreis";
			
			public const string LEinheitVerbr = "LEinheitVerbr";
			
			public const string Limit7b = "Limit7b";
			
			public const string Menge = "Menge";
			
			public const string Nachholung = "Nachholung";
			
			public const string NAfaVj = "NAfaVj";
			
			public const string NAfaWjEnd = "NAfaWjEnd";
			
			public const string RestBegZeit = "RestBegZeit";
			
			public const string Restwert = "Restwert";
			
			public const string SAfaArt = "SAfaArt";
			
			public const string SAfaAufgeloeVj = "SAfaAufgeloeVj";
			
			public const string SAfaAufgeVj = "SAfaAufgeVj";
			
			public const string SAfaAufzuLj = "SAfaAufzuLj";
			
			public const string SAfaBerueck = "SAfaBerueck";
			
			public const string SAfaGes = "SAfaGes";
			
			public const string SAfaGesProz = "SAfaGesProz";
			
			public const string SAfaWjEnd = "SAfaWjEnd";
			
			public const string Schrottwert = "Schrottwert";
			
			public const string SchrottwertAlt = "SchrottwertAlt";
			
			public const string StWertWjBeg = "StWertWjBeg";
			
			public const string StWertWjEnd = "StWertWjEnd";
			
			public const string UebDegLin = "UebDegLin";
			
			public const string VersArt = "VersArt";
			
			public const string VersWert = "VersWert";
			
			public const string VmstBerBasis = "VmstBerBasis";
			
			public const string VmstBerProz = "VmstBerProz";
			
			public const string VmstZeileVA = "VmstZeileVA";
			
			public const string WbwWjBeg = "WbwWjBeg";
			
			public const string WbwWjEnd = "WbwWjEnd";
			
			public const string WertPap = "WertPap";
			
			public const string WirkGlAfaBetrag = "WirkGlAfaBetrag";
			
			public const string Zeitwert = "Zeitwert";
			
			public const string ZugangMinus = "ZugangMinus";
			
			public const string ZugangPlus = "ZugangPlus";
			
			public const string ZusGlAfS = "ZusGlAfS";
			
			public const string AnfJuebDat = "AnfJuebDat";
			
			public const string EndJuebDat = "EndJuebDat";
			
			public const string Simuliert = "Simuliert";
			
			public const string Trennmarke = "Trennmarke";
			
			public const string AbwAhkBetrag = "AbwAhkBetrag";
			
			public const string Basisjahr = "Basisjahr";
			
			public const string Rundung = "Rundung";
			
			public const string AnhalteProz = "AnhalteProz";
			
			public const string KalkZins = "KalkZins";
			
			public const string KalkZinsBetrag = "KalkZinsBetrag";
			
			public const string ImportKz = "ImportKz";
			
			public const string AntAfa = "AntAfa";
			
			public const string LieferantenNr = "LieferantenNr";
			
			public const string BuSchluessel = "BuSchluessel";
			
			public const string BuSatz = "BuSatz";
			
			public const string Bezugsgroesse1 = "Bezugsgroesse1";
			
			public const string Bezugsgroesse2 = "Bezugsgroesse2";
			
			public const string Bezugswert1 = "Bezugswert1";
			
			public const string Bezugswert2 = "Bezugswert2";
			
			public const string RueckId = "RueckId";
			
			public const string InventurDatum = "InventurDatum";
			
			public const string Einheit = "Einheit";
			
			public const string SerienNr = "SerienNr";
			
			public const string VertragsNr = "VertragsNr";
			
			public const string Standort = "Standort";
			
			public const string NutzungsArt = "NutzungsArt";
			
			public const string FlurNr = "FlurNr";
			
			public const string Preis = "Preis";
			
			public const string NeuGebraucht = "NeuGebraucht";
			
			public const string Verknuepfung = "Verknuepfung";
			
			public const string BuchSoAbschrBetrag = "BuchSoAbschrBetrag";
			
			public const string UstObjekt = "UstObjekt";
			
			public const string GeplAhkUeb = "GeplAhkUeb";
			
			public const string RueckUeb = "RueckUeb";
			
			public const string RueckBez = "RueckBez";
			
			public const string InventarZweck = "InventarZweck";
			
			public const string InvestId = "InvestId";
			
			public const string LieferantenNrAlt = "LieferantenNrAlt";
			
			public const string KontoNrAlt = "KontoNrAlt";
			
			public const string BerechWjAnfNeu = "BerechWjAnfNeu";
			
			public const string InvGuid = "InvGuid";
		}
		
		public enum PropertiesEnum
		{
			MdtId = 0,
			Bereich = 1,
			WjId = 2,
			WgId = 3,
			AbgWj = 4,
			AbMengeVj = 5,
			AendDat = 6,
			AfaArt = 7,
			AfaArtAlt = 8,
			AfaAusweis = 9,
			AfaBeg = 10,
			AhkMinus = 11,
			AfaBegNa = 12,
			AfaProz = 13,
			AfsBez = 14,
			AhkBetragWjBeg = 15,
			AhkBetragWjEnd = 16,
			AhkDatum = 17,
			AhkPlus = 18,
			Basiswert = 19,
			BasiswertAbgang = 20,
			BasiswertZugang = 21,
			BescheidDat1 = 22,
			BescheidDat2 = 23,
			Bestelldatum = 24,
			Bmgl = 25,
			BmglDat = 26,
			BmglNd = 27,
			BmglProz = 28,
			BuchungSoPo = 29,
			DruckDat = 30,
			ErAfaAhkProzLj = 31,
			ErAfaLj = 32,
			ErhVoll = 33,
			ErlAfaArt = 34,
			Festwert = 35,
			FestwertAlt = 36,
			FilialNr = 37,
			FlagAbzugFoerd = 38,
			FlagAfaBeg = 39,
			FlagAfaRech = 40,
			FlagFehler = 41,
			FlagFilialUmbu = 42,
			FlagJUE = 43,
			FlagKontoUmb = 44,
			FlagKstUmbu = 45,
			FlagKtrUmbu = 46,
			Flags = 47,
			FlagUmstellung = 48,
			FlagZugang = 49,
			FreieAfaText = 50,
			GesAbMenge = 51,
			GesNd = 52,
			GlAfaBetrag = 53,
			HerArt = 54,
			IndAnBwG1 = 55,
			IndAnBwG2 = 56,
			IndAnDat1 = 57,
			IndAnDat2 = 58,
			IndTabNr = 59,
			InventarBez = 60,
			InventarNr = 61,
			InvGedruckt = 62,
			JaAbMenge = 63,
			KontoNr = 64,
			KstAend = 65,
			KstNr = 66,
			KtrAend = 67,
			KtrNr = 68,
			LEinheitBez = 69,
			LEinheitBj = 70,
			LEinheitNd = 71,
			LEinheitPreis = 72,
			LEinheitVerbr = 73,
			Limit7b = 74,
			Menge = 75,
			Nachholung = 76,
			NAfaVj = 77,
			NAfaWjEnd = 78,
			RestBegZeit = 79,
			Restwert = 80,
			SAfaArt = 81,
			SAfaAufgeloeVj = 82,
			SAfaAufgeVj = 83,
			SAfaAufzuLj = 84,
			SAfaBerueck = 85,
			SAfaGes = 86,
			SAfaGesProz = 87,
			SAfaWjEnd = 88,
			Schrottwert = 89,
			SchrottwertAlt = 90,
			StWertWjBeg = 91,
			StWertWjEnd = 92,
			UebDegLin = 93,
			VersArt = 94,
			VersWert = 95,
			VmstBerBasis = 96,
			VmstBerProz = 97,
			VmstZeileVA = 98,
			WbwWjBeg = 99,
			WbwWjEnd = 100,
			WertPap = 101,
			WirkGlAfaBetrag = 102,
			Zeitwert = 103,
			ZugangMinus = 104,
			ZugangPlus = 105,
			ZusGlAfS = 106,
			AnfJuebDat = 107,
			EndJuebDat = 108,
			Simuliert = 109,
			Trennmarke = 110,
			AbwAhkBetrag = 111,
			Basisjahr = 112,
			Rundung = 113,
			AnhalteProz = 114,
			KalkZins = 115,
			KalkZinsBetrag = 116,
			ImportKz = 117,
			AntAfa = 118,
			LieferantenNr = 119,
			BuSchluessel = 120,
			BuSatz = 121,
			Bezugsgroesse1 = 122,
			Bezugsgroesse2 = 123,
			Bezugswert1 = 124,
			Bezugswert2 = 125,
			RueckId = 126,
			InventurDatum = 127,
			Einheit = 128,
			SerienNr = 129,
			VertragsNr = 130,
			Standort = 131,
			NutzungsArt = 132,
			FlurNr = 133,
			Preis = 134,
			NeuGebraucht = 135,
			Verknuepfung = 136,
			BuchSoAbschrBetrag = 137,
			UstObjekt = 138,
			GeplAhkUeb = 139,
			RueckUeb = 140,
			RueckBez = 141,
			InventarZweck = 142,
			InvestId = 143,
			LieferantenNrAlt = 144,
			KontoNrAlt = 145,
			BerechWjAnfNeu = 146,
			InvGuid = 147,
		}
		
		public struct PropertiesInt
		{
			public const int MdtId = 0;
			
			public const int Bereich = 1;
			
			public const int WjId = 2;
			
			public const int WgId = 3;
			
			public const int AbgWj = 4;
			
			public const int AbMengeVj = 5;
			
			public const int AendDat = 6;
			
			public const int AfaArt = 7;
			
			public const int AfaArtAlt = 8;
			
			public const int AfaAusweis = 9;
			
			public const int AfaBeg = 10;
			
			public const int AhkMinus = 11;
			
			public const int AfaBegNa = 12;
			
			public const int AfaProz = 13;
			
			public const int AfsBez = 14;
			
			public const int AhkBetragWjBeg = 15;
			
			public const int AhkBetragWjEnd = 16;
			
			public const int AhkDatum = 17;
			
			public const int AhkPlus = 18;
			
			public const int Basiswert = 19;
			
			public const int BasiswertAbgang = 20;
			
			public const int BasiswertZugang = 21;
			
			public const int BescheidDat1 = 22;
			
			public const int BescheidDat2 = 23;
			
			public const int Bestelldatum = 24;
			
			public const int Bmgl = 25;
			
			public const int BmglDat = 26;
			
			public const int BmglNd = 27;
			
			public const int BmglProz = 28;
			
			public const int BuchungSoPo = 29;
			
			public const int DruckDat = 30;
			
			public const int ErAfaAhkProzLj = 31;
			
			public const int ErAfaLj = 32;
			
			public const int ErhVoll = 33;
			
			public const int ErlAfaArt = 34;
			
			public const int Festwert = 35;
			
			public const int FestwertAlt = 36;
			
			public const int FilialNr = 37;
			
			public const int FlagAbzugFoerd = 38;
			
			public const int FlagAfaBeg = 39;
			
			public const int FlagAfaRech = 40;
			
			public const int FlagFehler = 41;
			
			public const int FlagFilialUmbu = 42;
			
			public const int FlagJUE = 43;
			
			public const int FlagKontoUmb = 44;
			
			public const int FlagKstUmbu = 45;
			
			public const int FlagKtrUmbu = 46;
			
			public const int Flags = 47;
			
			public const int FlagUmstellung = 48;
			
			public const int FlagZugang = 49;
			
			public const int FreieAfaText = 50;
			
			public const int GesAbMenge = 51;
			
			public const int GesNd = 52;
			
			public const int GlAfaBetrag = 53;
			
			public const int HerArt = 54;
			
			public const int IndAnBwG1 = 55;
			
			public const int IndAnBwG2 = 56;
			
			public const int IndAnDat1 = 57;
			
			public const int IndAnDat2 = 58;
			
			public const int IndTabNr = 59;
			
			public const int InventarBez = 60;
			
			public const int InventarNr = 61;
			
			public const int InvGedruckt = 62;
			
			public const int JaAbMenge = 63;
			
			public const int KontoNr = 64;
			
			public const int KstAend = 65;
			
			public const int KstNr = 66;
			
			public const int KtrAend = 67;
			
			public const int KtrNr = 68;
			
			public const int LEinheitBez = 69;
			
			public const int LEinheitBj = 70;
			
			public const int LEinheitNd = 71;
			
			public const int LEinheitPreis = 72;
			
			public const int LEinheitVerbr = 73;
			
			public const int Limit7b = 74;
			
			public const int Menge = 75;
			
			public const int Nachholung = 76;
			
			public const int NAfaVj = 77;
			
			public const int NAfaWjEnd = 78;
			
			public const int RestBegZeit = 79;
			
			public const int Restwert = 80;
			
			public const int SAfaArt = 81;
			
			public const int SAfaAufgeloeVj = 82;
			
			public const int SAfaAufgeVj = 83;
			
			public const int SAfaAufzuLj = 84;
			
			public const int SAfaBerueck = 85;
			
			public const int SAfaGes = 86;
			
			public const int SAfaGesProz = 87;
			
			public const int SAfaWjEnd = 88;
			
			public const int Schrottwert = 89;
			
			public const int SchrottwertAlt = 90;
			
			public const int StWertWjBeg = 91;
			
			public const int StWertWjEnd = 92;
			
			public const int UebDegLin = 93;
			
			public const int VersArt = 94;
			
			public const int VersWert = 95;
			
			public const int VmstBerBasis = 96;
			
			public const int VmstBerProz = 97;
			
			public const int VmstZeileVA = 98;
			
			public const int WbwWjBeg = 99;
			
			public const int WbwWjEnd = 100;
			
			public const int WertPap = 101;
			
			public const int WirkGlAfaBetrag = 102;
			
			public const int Zeitwert = 103;
			
			public const int ZugangMinus = 104;
			
			public const int ZugangPlus = 105;
			
			public const int ZusGlAfS = 106;
			
			public const int AnfJuebDat = 107;
			
			public const int EndJuebDat = 108;
			
			public const int Simuliert = 109;
			
			public const int Trennmarke = 110;
			
			public const int AbwAhkBetrag = 111;
			
			public const int Basisjahr = 112;
			
			public const int Rundung = 113;
			
			public const int AnhalteProz = 114;
			
			public const int KalkZins = 115;
			
			public const int KalkZinsBetrag = 116;
			
			public const int ImportKz = 117;
			
			public const int AntAfa = 118;
			
			public const int LieferantenNr = 119;
			
			public const int BuSchluessel = 120;
			
			public const int BuSatz = 121;
			
			public const int Bezugsgroesse1 = 122;
			
			public const int Bezugsgroesse2 = 123;
			
			public const int Bezugswert1 = 124;
			
			public const int Bezugswert2 = 125;
			
			public const int RueckId = 126;
			
			public const int InventurDatum = 127;
			
			public const int Einheit = 128;
			
			public const int SerienNr = 129;
			
			public const int VertragsNr = 130;
			
			public const int Standort = 131;
			
			public const int NutzungsArt = 132;
			
			public const int FlurNr = 133;
			
			public const int Preis = 134;
			
			public const int NeuGebraucht = 135;
			
			public const int Verknuepfung = 136;
			
			public const int BuchSoAbschrBetrag = 137;
			
			public const int UstObjekt = 138;
			
			public const int GeplAhkUeb = 139;
			
			public const int RueckUeb = 140;
			
			public const int RueckBez = 141;
			
			public const int InventarZweck = 142;
			
			public const int InvestId = 143;
			
			public const int LieferantenNrAlt = 144;
			
			public const int KontoNrAlt = 145;
			
			public const int BerechWjAnfNeu = 146;
			
			public const int InvGuid = 147;
		}
	}
}
