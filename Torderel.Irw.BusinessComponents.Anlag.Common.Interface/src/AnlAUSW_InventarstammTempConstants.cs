namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlAUSW_InventarstammTempConstants
    {
        
        public const string TypeName = "AnlAUSW_InventarstammTemp";
        
        public static string NameFromIndex(int propertyIndex)
        {
            switch (propertyIndex)
            {
                case PropertiesInt.ConnectionId: return Properties.ConnectionId;
                case PropertiesInt.MdtId: return Properties.MdtId;
                case PropertiesInt.Bereich: return Properties.Bereich;
                case PropertiesInt.WjId: return Properties.WjId;
                case PropertiesInt.WgId: return Properties.WgId;
                case PropertiesInt.WjAnf: return Properties.WjAnf;
                case PropertiesInt.WjEnd: return Properties.WjEnd;
                case PropertiesInt.WjId_1: return Properties.WjId_1;
                case PropertiesInt.WjAnf_1: return Properties.WjAnf_1;
                case PropertiesInt.WjEnd_1: return Properties.WjEnd_1;
                case PropertiesInt.VglWj: return Properties.VglWj;
                case PropertiesInt.WjAnf_VglWj: return Properties.WjAnf_VglWj;
                case PropertiesInt.WjEnd_VglWj: return Properties.WjEnd_VglWj;
                case PropertiesInt.MinWj: return Properties.MinWj;
                case PropertiesInt.WjAnf_MinWj: return Properties.WjAnf_MinWj;
                case PropertiesInt.WjEnd_MinWj: return Properties.WjEnd_MinWj;
                case PropertiesInt.MinWjBestand: return Properties.MinWjBestand;
                case PropertiesInt.MinWjAnfBestand: return Properties.MinWjAnfBestand;
                case PropertiesInt.MinWjEndBestand: return Properties.MinWjEndBestand;
                case PropertiesInt.Ausgabeumfang: return Properties.Ausgabeumfang;
                case PropertiesInt.TextBereich: return Properties.TextBereich;
                case PropertiesInt.BasiswaehrungMaxWJ: return Properties.BasiswaehrungMaxWJ;
                case PropertiesInt.MdtKalkZins: return Properties.MdtKalkZins;
                case PropertiesInt.MdtKalkZins_1: return Properties.MdtKalkZins_1;
                case PropertiesInt.KostProzVert: return Properties.KostProzVert;
                case PropertiesInt.KostProzVert_1: return Properties.KostProzVert_1;
                case PropertiesInt.Berechnungsmethode: return Properties.Berechnungsmethode;
                case PropertiesInt.Berechnungsmethode_1: return Properties.Berechnungsmethode_1;
                case PropertiesInt.InvGedruckt: return Properties.InvGedruckt;
                case PropertiesInt.DruckDat: return Properties.DruckDat;
                case PropertiesInt.AendDat: return Properties.AendDat;
                case PropertiesInt.InventarNr: return Properties.InventarNr;
                case PropertiesInt.InventarNr_1: return Properties.InventarNr_1;
                case PropertiesInt.InventarBez: return Properties.InventarBez;
                case PropertiesInt.InventarBez_1: return Properties.InventarBez_1;
                case PropertiesInt.Trennmarke: return Properties.Trennmarke;
                case PropertiesInt.Trennmarke_1: return Properties.Trennmarke_1;
                case PropertiesInt.KontoNr: return Properties.KontoNr;
                case PropertiesInt.KontoNr_1: return Properties.KontoNr_1;
                case PropertiesInt.KontoBezEinzeilig: return Properties.KontoBezEinzeilig;
                case PropertiesInt.KontoBezEinzeilig_1: return Properties.KontoBezEinzeilig_1;
                case PropertiesInt.AhkDatum: return Properties.AhkDatum;
                case PropertiesInt.AhkWjExist: return Properties.AhkWjExist;
                case PropertiesInt.AhkDatum_1: return Properties.AhkDatum_1;
                case PropertiesInt.AhkWjExist_1: return Properties.AhkWjExist_1;
                case PropertiesInt.AhkBetragWjBeg: return Properties.AhkBetragWjBeg;
                case PropertiesInt.AhkBetragWjBeg_1: return Properties.AhkBetragWjBeg_1;
                case PropertiesInt.AhkBetragWjEnd: return Properties.AhkBetragWjEnd;
                case PropertiesInt.AhkBetragWjEnd_1: return Properties.AhkBetragWjEnd_1;
                case PropertiesInt.StWertWjBeg: return Properties.StWertWjBeg;
                case PropertiesInt.StWertWjBeg_1: return Properties.StWertWjBeg_1;
                case PropertiesInt.StWertWjEnd: return Properties.StWertWjEnd;
                case PropertiesInt.StWertWjEnd_1: return Properties.StWertWjEnd_1;
                case PropertiesInt.AfaBeg: return Properties.AfaBeg;
                case PropertiesInt.AfaBeg_1: return Properties.AfaBeg_1;
                case PropertiesInt.GesNd: return Properties.GesNd;
                case PropertiesInt.GesNd_1: return Properties.GesNd_1;
                case PropertiesInt.AfaProz: return Properties.AfaProz;
                case PropertiesInt.AfaProz_1: return Properties.AfaProz_1;
                case PropertiesInt.AfaArt: return Properties.AfaArt;
                case PropertiesInt.AfaArt_1: return Properties.AfaArt_1;
                case PropertiesInt.AfaArt_Lang: return Properties.AfaArt_Lang;
                case PropertiesInt.AfaArt_Lang_1: return Properties.AfaArt_Lang_1;
                case PropertiesInt.AfaArt_Kurz: return Properties.AfaArt_Kurz;
                case PropertiesInt.AfaArt_Kurz_1: return Properties.AfaArt_Kurz_1;
                case PropertiesInt.AfaArtAlt: return Properties.AfaArtAlt;
                case PropertiesInt.AfaArtAlt_1: return Properties.AfaArtAlt_1;
                case PropertiesInt.AfaArtAlt_Lang: return Properties.AfaArtAlt_Lang;
                case PropertiesInt.AfaArtAlt_Lang_1: return Properties.AfaArtAlt_Lang_1;
                case PropertiesInt.AfaArtAlt_Kurz: return Properties.AfaArtAlt_Kurz;
                case PropertiesInt.AfaArtAlt_Kurz_1: return Properties.AfaArtAlt_Kurz_1;
                case PropertiesInt.Restwert: return Properties.Restwert;
                case PropertiesInt.Restwert_1: return Properties.Restwert_1;
                case PropertiesInt.UebDegLin: return Properties.UebDegLin;
                case PropertiesInt.UebDegLin_1: return Properties.UebDegLin_1;
                case PropertiesInt.AfaBegNa: return Properties.AfaBegNa;
                case PropertiesInt.AfaBegNa_1: return Properties.AfaBegNa_1;
                case PropertiesInt.LebAkte: return Properties.LebAkte;
                case PropertiesInt.AnmId: return Properties.AnmId;
                case PropertiesInt.Anmerkung: return Properties.Anmerkung;
                case PropertiesInt.BestellDatum: return Properties.BestellDatum;
                case PropertiesInt.BestellDatum_1: return Properties.BestellDatum_1;
                case PropertiesInt.FilialNr: return Properties.FilialNr;
                case PropertiesInt.FilialNr_1: return Properties.FilialNr_1;
                case PropertiesInt.KstNr: return Properties.KstNr;
                case PropertiesInt.KstNr_1: return Properties.KstNr_1;
                case PropertiesInt.KtrNr: return Properties.KtrNr;
                case PropertiesInt.KtrNr_1: return Properties.KtrNr_1;
                case PropertiesInt.Bezugswert1: return Properties.Bezugswert1;
                case PropertiesInt.Bezugswert1_1: return Properties.Bezugswert1_1;
                case PropertiesInt.Bezugswert2: return Properties.Bezugswert2;
                case PropertiesInt.Bezugswert2_1: return Properties.Bezugswert2_1;
                case PropertiesInt.Bezugsgroesse1: return Properties.Bezugsgroesse1;
                case PropertiesInt.Bezugsgroesse1_1: return Properties.Bezugsgroesse1_1;
                case PropertiesInt.Bezugsgroesse2: return Properties.Bezugsgroesse2;
                case PropertiesInt.Bezugsgroesse2_1: return Properties.Bezugsgroesse2_1;
                case PropertiesInt.LieferantenNr: return Properties.LieferantenNr;
                case PropertiesInt.LieferantenNr_1: return Properties.LieferantenNr_1;
                case PropertiesInt.Name: return Properties.Name;
                case PropertiesInt.Name_1: return Properties.Name_1;
                case PropertiesInt.Postfach: return Properties.Postfach;
                case PropertiesInt.Postfach_1: return Properties.Postfach_1;
                case PropertiesInt.Strasse: return Properties.Strasse;
                case PropertiesInt.Strasse_1: return Properties.Strasse_1;
                case PropertiesInt.Plz: return Properties.Plz;
                case PropertiesInt.Plz_1: return Properties.Plz_1;
                case PropertiesInt.Ort: return Properties.Ort;
                case PropertiesInt.Ort_1: return Properties.Ort_1;
                case PropertiesInt.BmglDat: return Properties.BmglDat;
                case PropertiesInt.BmglDat_1: return Properties.BmglDat_1;
                case PropertiesInt.Bmgl: return Properties.Bmgl;
                case PropertiesInt.Bmgl_1: return Properties.Bmgl_1;
                case PropertiesInt.BmglNd: return Properties.BmglNd;
                case PropertiesInt.BmglNd_1: return Properties.BmglNd_1;
                case PropertiesInt.BmglProz: return Properties.BmglProz;
                case PropertiesInt.BmglProz_1: return Properties.BmglProz_1;
                case PropertiesInt.AfaAusweis: return Properties.AfaAusweis;
                case PropertiesInt.AfaAusweis_1: return Properties.AfaAusweis_1;
                case PropertiesInt.HerArt: return Properties.HerArt;
                case PropertiesInt.HerArt_1: return Properties.HerArt_1;
                case PropertiesInt.Rundung: return Properties.Rundung;
                case PropertiesInt.Rundung_1: return Properties.Rundung_1;
                case PropertiesInt.VmstBerBasis: return Properties.VmstBerBasis;
                case PropertiesInt.VmstBerBasis_1: return Properties.VmstBerBasis_1;
                case PropertiesInt.VmstBerProz: return Properties.VmstBerProz;
                case PropertiesInt.VmstBerProz_1: return Properties.VmstBerProz_1;
                case PropertiesInt.AbgWj: return Properties.AbgWj;
                case PropertiesInt.AbgWj_1: return Properties.AbgWj_1;
                case PropertiesInt.WertPap: return Properties.WertPap;
                case PropertiesInt.WertPap_1: return Properties.WertPap_1;
                case PropertiesInt.GlAfaBetrag: return Properties.GlAfaBetrag;
                case PropertiesInt.GlAfaBetrag_1: return Properties.GlAfaBetrag_1;
                case PropertiesInt.Schrottwert: return Properties.Schrottwert;
                case PropertiesInt.Schrottwert_1: return Properties.Schrottwert_1;
                case PropertiesInt.Festwert: return Properties.Festwert;
                case PropertiesInt.Festwert_1: return Properties.Festwert_1;
                case PropertiesInt.Limit7b: return Properties.Limit7b;
                case PropertiesInt.Limit7b_1: return Properties.Limit7b_1;
                case PropertiesInt.ErlAfaArt: return Properties.ErlAfaArt;
                case PropertiesInt.ErlAfaArt_1: return Properties.ErlAfaArt_1;
                case PropertiesInt.IndAnDat1: return Properties.IndAnDat1;
                case PropertiesInt.IndAnDat1_1: return Properties.IndAnDat1_1;
                case PropertiesInt.IndAnBwG1: return Properties.IndAnBwG1;
                case PropertiesInt.IndAnBwG1_1: return Properties.IndAnBwG1_1;
                case PropertiesInt.BescheidDat1: return Properties.BescheidDat1;
                case PropertiesInt.BescheidDat1_1: return Properties.BescheidDat1_1;
                case PropertiesInt.IndAnDat2: return Properties.IndAnDat2;
                case PropertiesInt.IndAnDat2_1: return Properties.IndAnDat2_1;
                case PropertiesInt.IndAnBwG2: return Properties.IndAnBwG2;
                case PropertiesInt.IndAnBwG2_1: return Properties.IndAnBwG2_1;
                case PropertiesInt.BescheidDat2: return Properties.BescheidDat2;
                case PropertiesInt.BescheidDat2_1: return Properties.BescheidDat2_1;
                case PropertiesInt.Basiswert: return Properties.Basiswert;
                case PropertiesInt.Basiswert_1: return Properties.Basiswert_1;
                case PropertiesInt.BasiswertZugang: return Properties.BasiswertZugang;
                case PropertiesInt.BasiswertZugang_1: return Properties.BasiswertZugang_1;
                case PropertiesInt.BasiswertAbgang: return Properties.BasiswertAbgang;
                case PropertiesInt.BasiswertAbgang_1: return Properties.BasiswertAbgang_1;
                case PropertiesInt.WbwWjBeg: return Properties.WbwWjBeg;
                case PropertiesInt.WbwWjBeg_1: return Properties.WbwWjBeg_1;
                case PropertiesInt.WbwWjEnd: return Properties.WbwWjEnd;
                case PropertiesInt.WbwWjEnd_1: return Properties.WbwWjEnd_1;
                case PropertiesInt.IndTabNr: return Properties.IndTabNr;
                case PropertiesInt.IndTabNr_1: return Properties.IndTabNr_1;
                case PropertiesInt.KalkZins: return Properties.KalkZins;
                case PropertiesInt.KalkZins_1: return Properties.KalkZins_1;
                case PropertiesInt.KalkZinsBetrag: return Properties.KalkZinsBetrag;
                case PropertiesInt.KalkZinsBetrag_1: return Properties.KalkZinsBetrag_1;
                case PropertiesInt.VersArt: return Properties.VersArt;
                case PropertiesInt.VersArt_1: return Properties.VersArt_1;
                case PropertiesInt.VersGesellschaft: return Properties.VersGesellschaft;
                case PropertiesInt.VersGesellschaft_1: return Properties.VersGesellschaft_1;
                case PropertiesInt.VersBez: return Properties.VersBez;
                case PropertiesInt.VersBez_1: return Properties.VersBez_1;
                case PropertiesInt.VersLaufzeit: return Properties.VersLaufzeit;
                case PropertiesInt.VersLaufzeit_1: return Properties.VersLaufzeit_1;
                case PropertiesInt.VersPolNr: return Properties.VersPolNr;
                case PropertiesInt.VersPolNr_1: return Properties.VersPolNr_1;
                case PropertiesInt.AnhalteProz: return Properties.AnhalteProz;
                case PropertiesInt.AnhalteProz_1: return Properties.AnhalteProz_1;
                case PropertiesInt.Zeitwert: return Properties.Zeitwert;
                case PropertiesInt.Zeitwert_1: return Properties.Zeitwert_1;
                case PropertiesInt.VersWert: return Properties.VersWert;
                case PropertiesInt.VersWert_1: return Properties.VersWert_1;
                case PropertiesInt.SAfaBerueck: return Properties.SAfaBerueck;
                case PropertiesInt.SAfaBerueck_1: return Properties.SAfaBerueck_1;
                case PropertiesInt.SAfaArt: return Properties.SAfaArt;
                case PropertiesInt.SAfaArt_1: return Properties.SAfaArt_1;
                case PropertiesInt.SAfaArt_Lang: return Properties.SAfaArt_Lang;
                case PropertiesInt.SAfaArt_Lang_1: return Properties.SAfaArt_Lang_1;
                case PropertiesInt.SAfaArt_Kurz: return Properties.SAfaArt_Kurz;
                case PropertiesInt.SAfaArt_Kurz_1: return Properties.SAfaArt_Kurz_1;
                case PropertiesInt.RestBegZeit: return Properties.RestBegZeit;
                case PropertiesInt.RestBegZeit_1: return Properties.RestBegZeit_1;
                case PropertiesInt.FreieAfaText: return Properties.FreieAfaText;
                case PropertiesInt.FreieAfaText_1: return Properties.FreieAfaText_1;
                case PropertiesInt.SAfaGes: return Properties.SAfaGes;
                case PropertiesInt.SAfaGes_1: return Properties.SAfaGes_1;
                case PropertiesInt.SAfaGesProz: return Properties.SAfaGesProz;
                case PropertiesInt.SAfaGesProz_1: return Properties.SAfaGesProz_1;
                case PropertiesInt.ErAfaLj: return Properties.ErAfaLj;
                case PropertiesInt.ErAfaLj_1: return Properties.ErAfaLj_1;
                case PropertiesInt.ErAfaAhkProzLj: return Properties.ErAfaAhkProzLj;
                case PropertiesInt.ErAfaAhkProzLj_1: return Properties.ErAfaAhkProzLj_1;
                case PropertiesInt.Nachholung: return Properties.Nachholung;
                case PropertiesInt.Nachholung_1: return Properties.Nachholung_1;
                case PropertiesInt.SAfaAufzuLj: return Properties.SAfaAufzuLj;
                case PropertiesInt.SAfaAufzuLj_1: return Properties.SAfaAufzuLj_1;
                case PropertiesInt.SAfaAufgeloeVj: return Properties.SAfaAufgeloeVj;
                case PropertiesInt.SAfaAufgeloeVj_1: return Properties.SAfaAufgeloeVj_1;
                case PropertiesInt.SAfaAufgeVj: return Properties.SAfaAufgeVj;
                case PropertiesInt.SAfaAufgeVj_1: return Properties.SAfaAufgeVj_1;
                case PropertiesInt.SAfaWjEnd: return Properties.SAfaWjEnd;
                case PropertiesInt.SAfaWjEnd_1: return Properties.SAfaWjEnd_1;
                case PropertiesInt.FlagAbzugFoerd: return Properties.FlagAbzugFoerd;
                case PropertiesInt.FlagAbzugFoerd_1: return Properties.FlagAbzugFoerd_1;
                case PropertiesInt.LEinheitBez: return Properties.LEinheitBez;
                case PropertiesInt.LEinheitBez_1: return Properties.LEinheitBez_1;
                case PropertiesInt.LEinheitNd: return Properties.LEinheitNd;
                case PropertiesInt.LEinheitNd_1: return Properties.LEinheitNd_1;
                case PropertiesInt.LEinheitBj: return Properties.LEinheitBj;
                case PropertiesInt.LEinheitBj_1: return Properties.LEinheitBj_1;
                case PropertiesInt.LEinheitVerbr: return Properties.LEinheitVerbr;
                case PropertiesInt.LEinheitVerbr_1: return Properties.LEinheitVerbr_1;
                case PropertiesInt.LEinheitPreis: return Properties.LEinheitPreis;
                case PropertiesInt.LEinheitPreis_1: return Properties.LEinheitPreis_1;
                case PropertiesInt.AfsBez: return Properties.AfsBez;
                case PropertiesInt.AfsBez_1: return Properties.AfsBez_1;
                case PropertiesInt.GesAbMenge: return Properties.GesAbMenge;
                case PropertiesInt.GesAbMenge_1: return Properties.GesAbMenge_1;
                case PropertiesInt.JaAbMenge: return Properties.JaAbMenge;
                case PropertiesInt.JaAbMenge_1: return Properties.JaAbMenge_1;
                case PropertiesInt.ZusGlAfS: return Properties.ZusGlAfS;
                case PropertiesInt.ZusGlAfS_1: return Properties.ZusGlAfS_1;
                case PropertiesInt.InventurDatum: return Properties.InventurDatum;
                case PropertiesInt.InventurDatum_1: return Properties.InventurDatum_1;
                case PropertiesInt.Preis: return Properties.Preis;
                case PropertiesInt.Preis_1: return Properties.Preis_1;
                case PropertiesInt.Menge: return Properties.Menge;
                case PropertiesInt.Menge_1: return Properties.Menge_1;
                case PropertiesInt.NeuGebraucht: return Properties.NeuGebraucht;
                case PropertiesInt.NeuGebraucht_1: return Properties.NeuGebraucht_1;
                case PropertiesInt.SerienNr: return Properties.SerienNr;
                case PropertiesInt.SerienNr_1: return Properties.SerienNr_1;
                case PropertiesInt.NutzungsArt: return Properties.NutzungsArt;
                case PropertiesInt.NutzungsArt_1: return Properties.NutzungsArt_1;
                case PropertiesInt.FlurNr: return Properties.FlurNr;
                case PropertiesInt.FlurNr_1: return Properties.FlurNr_1;
                case PropertiesInt.Einheit: return Properties.Einheit;
                case PropertiesInt.Einheit_1: return Properties.Einheit_1;
                case PropertiesInt.VertragsNr: return Properties.VertragsNr;
                case PropertiesInt.VertragsNr_1: return Properties.VertragsNr_1;
                case PropertiesInt.Standort: return Properties.Standort;
                case PropertiesInt.Standort_1: return Properties.Standort_1;
                case PropertiesInt.BuchungSoPo: return Properties.BuchungSoPo;
                case PropertiesInt.BuchungSoPo_1: return Properties.BuchungSoPo_1;
                case PropertiesInt.NAfaVj: return Properties.NAfaVj;
                case PropertiesInt.NAfaVj_1: return Properties.NAfaVj_1;
                case PropertiesInt.WirkGlAfaBetrag: return Properties.WirkGlAfaBetrag;
                case PropertiesInt.WirkGlAfaBetrag_1: return Properties.WirkGlAfaBetrag_1;
                case PropertiesInt.Basisjahr: return Properties.Basisjahr;
                case PropertiesInt.Basisjahr_1: return Properties.Basisjahr_1;
                case PropertiesInt.AbwAhkBetrag: return Properties.AbwAhkBetrag;
                case PropertiesInt.AbwAhkBetrag_1: return Properties.AbwAhkBetrag_1;
                case PropertiesInt.VmstZeileVA: return Properties.VmstZeileVA;
                case PropertiesInt.VmstZeileVA_1: return Properties.VmstZeileVA_1;
                case PropertiesInt.UStObjekt: return Properties.UStObjekt;
                case PropertiesInt.UStObjekt_1: return Properties.UStObjekt_1;
                case PropertiesInt.InventarZweck: return Properties.InventarZweck;
                case PropertiesInt.InventarZweck_1: return Properties.InventarZweck_1;
                case PropertiesInt.Bereich1: return Properties.Bereich1;
                case PropertiesInt.InstanzId: return Properties.InstanzId;
                case PropertiesInt.KstBezL: return Properties.KstBezL;
                case PropertiesInt.KstBezK: return Properties.KstBezK;
                case PropertiesInt.KtrBezL: return Properties.KtrBezL;
                case PropertiesInt.KtrBezK: return Properties.KtrBezK;
                case PropertiesInt.KstBezL_1: return Properties.KstBezL_1;
                case PropertiesInt.KstBezK_1: return Properties.KstBezK_1;
                case PropertiesInt.KtrBezL_1: return Properties.KtrBezL_1;
                case PropertiesInt.KtrBezK_1: return Properties.KtrBezK_1;
                case PropertiesInt.FilialBez: return Properties.FilialBez;
                case PropertiesInt.FilialBez_1: return Properties.FilialBez_1;
                default: return null;
            }
        }
        
        public static int IndexFromName(string propertyName)
        {
            switch (propertyName)
            {
                case Properties.ConnectionId: return PropertiesInt.ConnectionId;
                case Properties.MdtId: return PropertiesInt.MdtId;
                case Properties.Bereich: return PropertiesInt.Bereich;
                case Properties.WjId: return PropertiesInt.WjId;
                case Properties.WgId: return PropertiesInt.WgId;
                case Properties.WjAnf: return PropertiesInt.WjAnf;
                case Properties.WjEnd: return PropertiesInt.WjEnd;
                case Properties.WjId_1: return PropertiesInt.WjId_1;
                case Properties.WjAnf_1: return PropertiesInt.WjAnf_1;
                case Properties.WjEnd_1: return PropertiesInt.WjEnd_1;
                case Properties.VglWj: return PropertiesInt.VglWj;
                case Properties.WjAnf_VglWj: return PropertiesInt.WjAnf_VglWj;
                case Properties.WjEnd_VglWj: return PropertiesInt.WjEnd_VglWj;
                case Properties.MinWj: return PropertiesInt.MinWj;
                case Properties.WjAnf_MinWj: return PropertiesInt.WjAnf_MinWj;
                case Properties.WjEnd_MinWj: return PropertiesInt.WjEnd_MinWj;
                case Properties.MinWjBestand: return PropertiesInt.MinWjBestand;
                case Properties.MinWjAnfBestand: return PropertiesInt.MinWjAnfBestand;
                case Properties.MinWjEndBestand: return PropertiesInt.MinWjEndBestand;
                case Properties.Ausgabeumfang: return PropertiesInt.Ausgabeumfang;
                case Properties.TextBereich: return PropertiesInt.TextBereich;
                case Properties.BasiswaehrungMaxWJ: return PropertiesInt.BasiswaehrungMaxWJ;
                case Properties.MdtKalkZins: return PropertiesInt.MdtKalkZins;
                case Properties.MdtKalkZins_1: return PropertiesInt.MdtKalkZins_1;
                case Properties.KostProzVert: return PropertiesInt.KostProzVert;
                case Properties.KostProzVert_1: return PropertiesInt.KostProzVert_1;
                case Properties.Berechnungsmethode: return PropertiesInt.Berechnungsmethode;
                case Properties.Berechnungsmethode_1: return PropertiesInt.Berechnungsmethode_1;
                case Properties.InvGedruckt: return PropertiesInt.InvGedruckt;
                case Properties.DruckDat: return PropertiesInt.DruckDat;
                case Properties.AendDat: return PropertiesInt.AendDat;
                case Properties.InventarNr: return PropertiesInt.InventarNr;
                case Properties.InventarNr_1: return PropertiesInt.InventarNr_1;
                case Properties.InventarBez: return PropertiesInt.InventarBez;
                case Properties.InventarBez_1: return PropertiesInt.InventarBez_1;
                case Properties.Trennmarke: return PropertiesInt.Trennmarke;
                case Properties.Trennmarke_1: return PropertiesInt.Trennmarke_1;
                case Properties.KontoNr: return PropertiesInt.KontoNr;
                case Properties.KontoNr_1: return PropertiesInt.KontoNr_1;
                case Properties.KontoBezEinzeilig: return PropertiesInt.KontoBezEinzeilig;
                case Properties.KontoBezEinzeilig_1: return PropertiesInt.KontoBezEinzeilig_1;
                case Properties.AhkDatum: return PropertiesInt.AhkDatum;
                case Properties.AhkWjExist: return PropertiesInt.AhkWjExist;
                case Properties.AhkDatum_1: return PropertiesInt.AhkDatum_1;
                case Properties.AhkWjExist_1: return PropertiesInt.AhkWjExist_1;
                case Properties.AhkBetragWjBeg: return PropertiesInt.AhkBetragWjBeg;
                case Properties.AhkBetragWjBeg_1: return PropertiesInt.AhkBetragWjBeg_1;
                case Properties.AhkBetragWjEnd: return PropertiesInt.AhkBetragWjEnd;
                case Properties.AhkBetragWjEnd_1: return PropertiesInt.AhkBetragWjEnd_1;
                case Properties.StWertWjBeg: return PropertiesInt.StWertWjBeg;
                case Properties.StWertWjBeg_1: return PropertiesInt.StWertWjBeg_1;
                case Properties.StWertWjEnd: return PropertiesInt.StWertWjEnd;
                case Properties.StWertWjEnd_1: return PropertiesInt.StWertWjEnd_1;
                case Properties.AfaBeg: return PropertiesInt.AfaBeg;
                case Properties.AfaBeg_1: return PropertiesInt.AfaBeg_1;
                case Properties.GesNd: return PropertiesInt.GesNd;
                case Properties.GesNd_1: return PropertiesInt.GesNd_1;
                case Properties.AfaProz: return PropertiesInt.AfaProz;
                case Properties.AfaProz_1: return PropertiesInt.AfaProz_1;
                case Properties.AfaArt: return PropertiesInt.AfaArt;
                case Properties.AfaArt_1: return PropertiesInt.AfaArt_1;
                case Properties.AfaArt_Lang: return PropertiesInt.AfaArt_Lang;
                case Properties.AfaArt_Lang_1: return PropertiesInt.AfaArt_Lang_1;
                case Properties.AfaArt_Kurz: return PropertiesInt.AfaArt_Kurz;
                case Properties.AfaArt_Kurz_1: return PropertiesInt.AfaArt_Kurz_1;
                case Properties.AfaArtAlt: return PropertiesInt.AfaArtAlt;
                case Properties.AfaArtAlt_1: return PropertiesInt.AfaArtAlt_1;
                case Properties.AfaArtAlt_Lang: return PropertiesInt.AfaArtAlt_Lang;
                case Properties.AfaArtAlt_Lang_1: return PropertiesInt.AfaArtAlt_Lang_1;
                case Properties.AfaArtAlt_Kurz: return PropertiesInt.AfaArtAlt_Kurz;
                case Properties.AfaArtAlt_Kurz_1: return PropertiesInt.AfaArtAlt_Kurz_1;
                case Properties.Restwert: return PropertiesInt.Restwert;
                case Properties.Restwert_1: return PropertiesInt.Restwert_1;
                case Properties.UebDegLin: return PropertiesInt.UebDegLin;
                case Properties.UebDegLin_1: return PropertiesInt.UebDegLin_1;
                case Properties.AfaBegNa: return PropertiesInt.AfaBegNa;
                case Properties.AfaBegNa_1: return PropertiesInt.AfaBegNa_1;
                case Properties.LebAkte: return PropertiesInt.LebAkte;
                case Properties.AnmId: return PropertiesInt.AnmId;
                case Properties.Anmerkung: return PropertiesInt.Anmerkung;
                case Properties.BestellDatum: return PropertiesInt.BestellDatum;
                case Properties.BestellDatum_1: return PropertiesInt.BestellDatum_1;
                case Properties.FilialNr: return PropertiesInt.FilialNr;
                case Properties.FilialNr_1: return PropertiesInt.FilialNr_1;
                case Properties.KstNr: return PropertiesInt.KstNr;
                case Properties.KstNr_1: return PropertiesInt.KstNr_1;
                case Properties.KtrNr: return PropertiesInt.KtrNr;
                case Properties.KtrNr_1: return PropertiesInt.KtrNr_1;
                case Properties.Bezugswert1: return PropertiesInt.Bezugswert1;
                case Properties.Bezugswert1_1: return PropertiesInt.Bezugswert1_1;
                case Properties.Bezugswert2: return PropertiesInt.Bezugswert2;
                case Properties.Bezugswert2_1: return PropertiesInt.Bezugswert2_1;
                case Properties.Bezugsgroesse1: return PropertiesInt.Bezugsgroesse1;
                case Properties.Bezugsgroesse1_1: return PropertiesInt.Bezugsgroesse1_1;
                case Properties.Bezugsgroesse2: return PropertiesInt.Bezugsgroesse2;
                case Properties.Bezugsgroesse2_1: return PropertiesInt.Bezugsgroesse2_1;
                case Properties.LieferantenNr: return PropertiesInt.LieferantenNr;
                case Properties.LieferantenNr_1: return PropertiesInt.LieferantenNr_1;
                case Properties.Name: return PropertiesInt.Name;
                case Properties.Name_1: return PropertiesInt.Name_1;
                case Properties.Postfach: return PropertiesInt.Postfach;
                case Properties.Postfach_1: return PropertiesInt.Postfach_1;
                case Properties.Strasse: return PropertiesInt.Strasse;
                case Properties.Strasse_1: return PropertiesInt.Strasse_1;
                case Properties.Plz: return PropertiesInt.Plz;
                case Properties.Plz_1: return PropertiesInt.Plz_1;
                case Properties.Ort: return PropertiesInt.Ort;
                case Properties.Ort_1: return PropertiesInt.Ort_1;
                case Properties.BmglDat: return PropertiesInt.BmglDat;
                case Properties.BmglDat_1: return PropertiesInt.BmglDat_1;
                case Properties.Bmgl: return PropertiesInt.Bmgl;
                case Properties.Bmgl_1: return PropertiesInt.Bmgl_1;
                case Properties.BmglNd: return PropertiesInt.BmglNd;
                case Properties.BmglNd_1: return PropertiesInt.BmglNd_1;
                case Properties.BmglProz: return PropertiesInt.BmglProz;
                case Properties.BmglProz_1: return PropertiesInt.BmglProz_1;
                case Properties.AfaAusweis: return PropertiesInt.AfaAusweis;
                case Properties.AfaAusweis_1: return PropertiesInt.AfaAusweis_1;
                case Properties.HerArt: return PropertiesInt.HerArt;
                case Properties.HerArt_1: return PropertiesInt.HerArt_1;
                case Properties.Rundung: return PropertiesInt.Rundung;
                case Properties.Rundung_1: return PropertiesInt.Rundung_1;
                case Properties.VmstBerBasis: return PropertiesInt.VmstBerBasis;
                case Properties.VmstBerBasis_1: return PropertiesInt.VmstBerBasis_1;
                case Properties.VmstBerProz: return PropertiesInt.VmstBerProz;
                case Properties.VmstBerProz_1: return PropertiesInt.VmstBerProz_1;
                case Properties.AbgWj: return PropertiesInt.AbgWj;
                case Properties.AbgWj_1: return PropertiesInt.AbgWj_1;
                case Properties.WertPap: return PropertiesInt.WertPap;
                case Properties.WertPap_1: return PropertiesInt.WertPap_1;
                case Properties.GlAfaBetrag: return PropertiesInt.GlAfaBetrag;
                case Properties.GlAfaBetrag_1: return PropertiesInt.GlAfaBetrag_1;
                case Properties.Schrottwert: return PropertiesInt.Schrottwert;
                case Properties.Schrottwert_1: return PropertiesInt.Schrottwert_1;
                case Properties.Festwert: return PropertiesInt.Festwert;
                case Properties.Festwert_1: return PropertiesInt.Festwert_1;
                case Properties.Limit7b: return PropertiesInt.Limit7b;
                case Properties.Limit7b_1: return PropertiesInt.Limit7b_1;
                case Properties.ErlAfaArt: return PropertiesInt.ErlAfaArt;
                case Properties.ErlAfaArt_1: return PropertiesInt.ErlAfaArt_1;
                case Properties.IndAnDat1: return PropertiesInt.IndAnDat1;
                case Properties.IndAnDat1_1: return PropertiesInt.IndAnDat1_1;
                case Properties.IndAnBwG1: return PropertiesInt.IndAnBwG1;
                case Properties.IndAnBwG1_1: return PropertiesInt.IndAnBwG1_1;
                case Properties.BescheidDat1: return PropertiesInt.BescheidDat1;
                case Properties.BescheidDat1_1: return PropertiesInt.BescheidDat1_1;
                case Properties.IndAnDat2: return PropertiesInt.IndAnDat2;
                case Properties.IndAnDat2_1: return PropertiesInt.IndAnDat2_1;
                case Properties.IndAnBwG2: return PropertiesInt.IndAnBwG2;
                case Properties.IndAnBwG2_1: return PropertiesInt.IndAnBwG2_1;
                case Properties.BescheidDat2: return PropertiesInt.BescheidDat2;
                case Properties.BescheidDat2_1: return PropertiesInt.BescheidDat2_1;
                case Properties.Basiswert: return PropertiesInt.Basiswert;
                case Properties.Basiswert_1: return PropertiesInt.Basiswert_1;
                case Properties.BasiswertZugang: return PropertiesInt.BasiswertZugang;
                case Properties.BasiswertZugang_1: return PropertiesInt.BasiswertZugang_1;
                case Properties.BasiswertAbgang: return PropertiesInt.BasiswertAbgang;
                case Properties.BasiswertAbgang_1: return PropertiesInt.BasiswertAbgang_1;
                case Properties.WbwWjBeg: return PropertiesInt.WbwWjBeg;
                case Properties.WbwWjBeg_1: return PropertiesInt.WbwWjBeg_1;
                case Properties.WbwWjEnd: return PropertiesInt.WbwWjEnd;
                case Properties.WbwWjEnd_1: return PropertiesInt.WbwWjEnd_1;
                case Properties.IndTabNr: return PropertiesInt.IndTabNr;
                case Properties.IndTabNr_1: return PropertiesInt.IndTabNr_1;
                case Properties.KalkZins: return PropertiesInt.KalkZins;
                case Properties.KalkZins_1: return PropertiesInt.KalkZins_1;
                case Properties.KalkZinsBetrag: return PropertiesInt.KalkZinsBetrag;
                case Properties.KalkZinsBetrag_1: return PropertiesInt.KalkZinsBetrag_1;
                case Properties.VersArt: return PropertiesInt.VersArt;
                case Properties.VersArt_1: return PropertiesInt.VersArt_1;
                case Properties.VersGesellschaft: return PropertiesInt.VersGesellschaft;
                case Properties.VersGesellschaft_1: return PropertiesInt.VersGesellschaft_1;
                case Properties.VersBez: return PropertiesInt.VersBez;
                case Properties.VersBez_1: return PropertiesInt.VersBez_1;
                case Properties.VersLaufzeit: return PropertiesInt.VersLaufzeit;
                case Properties.VersLaufzeit_1: return PropertiesInt.VersLaufzeit_1;
                case Properties.VersPolNr: return PropertiesInt.VersPolNr;
                case Properties.VersPolNr_1: return PropertiesInt.VersPolNr_1;
                case Properties.AnhalteProz: return PropertiesInt.AnhalteProz;
                case Properties.AnhalteProz_1: return PropertiesInt.AnhalteProz_1;
                case Properties.Zeitwert: return PropertiesInt.Zeitwert;
                case Properties.Zeitwert_1: return PropertiesInt.Zeitwert_1;
                case Properties.VersWert: return PropertiesInt.VersWert;
                case Properties.VersWert_1: return PropertiesInt.VersWert_1;
                case Properties.SAfaBerueck: return PropertiesInt.SAfaBerueck;
                case Properties.SAfaBerueck_1: return PropertiesInt.SAfaBerueck_1;
                case Properties.SAfaArt: return PropertiesInt.SAfaArt;
                case Properties.SAfaArt_1: return PropertiesInt.SAfaArt_1;
                case Properties.SAfaArt_Lang: return PropertiesInt.SAfaArt_Lang;
                case Properties.SAfaArt_Lang_1: return PropertiesInt.SAfaArt_Lang_1;
                case Properties.SAfaArt_Kurz: return PropertiesInt.SAfaArt_Kurz;
                case Properties.SAfaArt_Kurz_1: return PropertiesInt.SAfaArt_Kurz_1;
                case Properties.RestBegZeit: return PropertiesInt.RestBegZeit;
                case Properties.RestBegZeit_1: return PropertiesInt.RestBegZeit_1;
                case Properties.FreieAfaText: return PropertiesInt.FreieAfaText;
                case Properties.FreieAfaText_1: return PropertiesInt.FreieAfaText_1;
                case Properties.SAfaGes: return PropertiesInt.SAfaGes;
                case Properties.SAfaGes_1: return PropertiesInt.SAfaGes_1;
                case Properties.SAfaGesProz: return PropertiesInt.SAfaGesProz;
                case Properties.SAfaGesProz_1: return PropertiesInt.SAfaGesProz_1;
                case Properties.ErAfaLj: return PropertiesInt.ErAfaLj;
                case Properties.ErAfaLj_1: return PropertiesInt.ErAfaLj_1;
                case Properties.ErAfaAhkProzLj: return PropertiesInt.ErAfaAhkProzLj;
                case Properties.ErAfaAhkProzLj_1: return PropertiesInt.ErAfaAhkProzLj_1;
                case Properties.Nachholung: return PropertiesInt.Nachholung;
                case Properties.Nachholung_1: return PropertiesInt.Nachholung_1;
                case Properties.SAfaAufzuLj: return PropertiesInt.SAfaAufzuLj;
                case Properties.SAfaAufzuLj_1: return PropertiesInt.SAfaAufzuLj_1;
                case Properties.SAfaAufgeloeVj: return PropertiesInt.SAfaAufgeloeVj;
                case Properties.SAfaAufgeloeVj_1: return PropertiesInt.SAfaAufgeloeVj_1;
                case Properties.SAfaAufgeVj: return PropertiesInt.SAfaAufgeVj;
                case Properties.SAfaAufgeVj_1: return PropertiesInt.SAfaAufgeVj_1;
                case Properties.SAfaWjEnd: return PropertiesInt.SAfaWjEnd;
                case Properties.SAfaWjEnd_1: return PropertiesInt.SAfaWjEnd_1;
                case Properties.FlagAbzugFoerd: return PropertiesInt.FlagAbzugFoerd;
                case Properties.FlagAbzugFoerd_1: return PropertiesInt.FlagAbzugFoerd_1;
                case Properties.LEinheitBez: return PropertiesInt.LEinheitBez;
                case Properties.LEinheitBez_1: return PropertiesInt.LEinheitBez_1;
                case Properties.LEinheitNd: return PropertiesInt.LEinheitNd;
                case Properties.LEinheitNd_1: return PropertiesInt.LEinheitNd_1;
                case Properties.LEinheitBj: return PropertiesInt.LEinheitBj;
                case Properties.LEinheitBj_1: return PropertiesInt.LEinheitBj_1;
                case Properties.LEinheitVerbr: return PropertiesInt.LEinheitVerbr;
                case Properties.LEinheitVerbr_1: return PropertiesInt.LEinheitVerbr_1;
                case Properties.LEinheitPreis: return PropertiesInt.LEinheitPreis;
                case Properties.LEinheitPreis_1: return PropertiesInt.LEinheitPreis_1;
                case Properties.AfsBez: return PropertiesInt.AfsBez;
                case Properties.AfsBez_1: return PropertiesInt.AfsBez_1;
                case Properties.GesAbMenge: return PropertiesInt.GesAbMenge;
                case Properties.GesAbMenge_1: return PropertiesInt.GesAbMenge_1;
                case Properties.JaAbMenge: return PropertiesInt.JaAbMenge;
                case Properties.JaAbMenge_1: return PropertiesInt.JaAbMenge_1;
                case Properties.ZusGlAfS: return PropertiesInt.ZusGlAfS;
                case Properties.ZusGlAfS_1: return PropertiesInt.ZusGlAfS_1;
                case Properties.InventurDatum: return PropertiesInt.InventurDatum;
                case Properties.InventurDatum_1: return PropertiesInt.InventurDatum_1;
                case Properties.Preis: return PropertiesInt.Preis;
                case Properties.Preis_1: return PropertiesInt.Preis_1;
                case Properties.Menge: return PropertiesInt.Menge;
                case Properties.Menge_1: return PropertiesInt.Menge_1;
                case Properties.NeuGebraucht: return PropertiesInt.NeuGebraucht;
                case Properties.NeuGebraucht_1: return PropertiesInt.NeuGebraucht_1;
                case Properties.SerienNr: return PropertiesInt.SerienNr;
                case Properties.SerienNr_1: return PropertiesInt.SerienNr_1;
                case Properties.NutzungsArt: return PropertiesInt.NutzungsArt;
                case Properties.NutzungsArt_1: return PropertiesInt.NutzungsArt_1;
                case Properties.FlurNr: return PropertiesInt.FlurNr;
                case Properties.FlurNr_1: return PropertiesInt.FlurNr_1;
                case Properties.Einheit: return PropertiesInt.Einheit;
                case Properties.Einheit_1: return PropertiesInt.Einheit_1;
                case Properties.VertragsNr: return PropertiesInt.VertragsNr;
                case Properties.VertragsNr_1: return PropertiesInt.VertragsNr_1;
                case Properties.Standort: return PropertiesInt.Standort;
                case Properties.Standort_1: return PropertiesInt.Standort_1;
                case Properties.BuchungSoPo: return PropertiesInt.BuchungSoPo;
                case Properties.BuchungSoPo_1: return PropertiesInt.BuchungSoPo_1;
                case Properties.NAfaVj: return PropertiesInt.NAfaVj;
                case Properties.NAfaVj_1: return PropertiesInt.NAfaVj_1;
                case Properties.WirkGlAfaBetrag: return PropertiesInt.WirkGlAfaBetrag;
                case Properties.WirkGlAfaBetrag_1: return PropertiesInt.WirkGlAfaBetrag_1;
                case Properties.Basisjahr: return PropertiesInt.Basisjahr;
                case Properties.Basisjahr_1: return PropertiesInt.Basisjahr_1;
                case Properties.AbwAhkBetrag: return PropertiesInt.AbwAhkBetrag;
                case Properties.AbwAhkBetrag_1: return PropertiesInt.AbwAhkBetrag_1;
                case Properties.VmstZeileVA: return PropertiesInt.VmstZeileVA;
                case Properties.VmstZeileVA_1: return PropertiesInt.VmstZeileVA_1;
                case Properties.UStObjekt: return PropertiesInt.UStObjekt;
                case Properties.UStObjekt_1: return PropertiesInt.UStObjekt_1;
                case Properties.InventarZweck: return PropertiesInt.InventarZweck;
                case Properties.InventarZweck_1: return PropertiesInt.InventarZweck_1;
                case Properties.Bereich1: return PropertiesInt.Bereich1;
                case Properties.InstanzId: return PropertiesInt.InstanzId;
                case Properties.KstBezL: return PropertiesInt.KstBezL;
                case Properties.KstBezK: return PropertiesInt.KstBezK;
                case Properties.KtrBezL: return PropertiesInt.KtrBezL;
                case Properties.KtrBezK: return PropertiesInt.KtrBezK;
                case Properties.KstBezL_1: return PropertiesInt.KstBezL_1;
                case Properties.KstBezK_1: return PropertiesInt.KstBezK_1;
                case Properties.KtrBezL_1: return PropertiesInt.KtrBezL_1;
                case Properties.KtrBezK_1: return PropertiesInt.KtrBezK_1;
                case Properties.FilialBez: return PropertiesInt.FilialBez;
                case Properties.FilialBez_1: return PropertiesInt.FilialBez_1;
                default: return -1;
            }
        }
        
        #region Properties and PropertyIndex
        public struct Properties
        {
            public const string ConnectionId = "ConnectionId";
            public const string MdtId = "MdtId";
            public const string Bereich = "Bereich";
            public const string WjId = "WjId";
            public const string WgId = "WgId";
            public const string WjAnf = "WjAnf";
            public const string WjEnd = "WjEnd";
            public const string WjId_1 = "WjId_1";
            public const string WjAnf_1 = "WjAnf_1";
            public const string WjEnd_1 = "WjEnd_1";
            public const string VglWj = "VglWj";
            public const string WjAnf_VglWj = "WjAnf_VglWj";
            public const string WjEnd_VglWj = "WjEnd_VglWj";
            public const string MinWj = "MinWj";
            public const string WjAnf_MinWj = "WjAnf_MinWj";
            public const string WjEnd_MinWj = "WjEnd_MinWj";
            public const string MinWjBestand = "MinWjBestand";
            public const string MinWjAnfBestand = "MinWjAnfBestand";
            public const string MinWjEndBestand = "MinWjEndBestand";
            public const string Ausgabeumfang = "Ausgabeumfang";
            public const string TextBereich = "TextBereich";
            public const string BasiswaehrungMaxWJ = "BasiswaehrungMaxWJ";
            public const string MdtKalkZins = "MdtKalkZins";
            public const string MdtKalkZins_1 = "MdtKalkZins_1";
            public const string KostProzVert = "KostProzVert";
            public const string KostProzVert_1 = "KostProzVert_1";
            public const string Berechnungsmethode = "Berechnungsmethode";
            public const string Berechnungsmethode_1 = "Berechnungsmethode_1";
            public const string InvGedruckt = "InvGedruckt";
            public const string DruckDat = "DruckDat";
            public const string AendDat = "AendDat";
            public const string InventarNr = "InventarNr";
            public const string InventarNr_1 = "InventarNr_1";
            public const string InventarBez = "InventarBez";
            public const string InventarBez_1 = "InventarBez_1";
            public const string Trennmarke = "Trennmarke";
            public const string Trennmarke_1 = "Trennmarke_1";
            public const string KontoNr = "KontoNr";
            public const string KontoNr_1 = "KontoNr_1";
            public const string KontoBezEinzeilig = "KontoBezEinzeilig";
            public const string KontoBezEinzeilig_1 = "KontoBezEinzeilig_1";
            public const string AhkDatum = "AhkDatum";
            public const string AhkWjExist = "AhkWjExist";
            public const string AhkDatum_1 = "AhkDatum_1";
            public const string AhkWjExist_1 = "AhkWjExist_1";
            public const string AhkBetragWjBeg = "AhkBetragWjBeg";
            public const string AhkBetragWjBeg_1 = "AhkBetragWjBeg_1";
            public const string AhkBetragWjEnd = "AhkBetragWjEnd";
            public const string AhkBetragWjEnd_1 = "AhkBetragWjEnd_1";
            public const string StWertWjBeg = "StWertWjBeg";
            public const string StWertWjBeg_1 = "StWertWjBeg_1";
            public const string StWertWjEnd = "StWertWjEnd";
            public const string StWertWjEnd_1 = "StWertWjEnd_1";
            public const string AfaBeg = "AfaBeg";
            public const string AfaBeg_1 = "AfaBeg_1";
            public const string GesNd = "GesNd";
            public const string GesNd_1 = "GesNd_1";
            public const string AfaProz = "AfaProz";
            public const string AfaProz_1 = "AfaProz_1";
            public const string AfaArt = "AfaArt";
            public const string AfaArt_1 = "AfaArt_1";
            public const string AfaArt_Lang = "AfaArt_Lang";
            public const string AfaArt_Lang_1 = "AfaArt_Lang_1";
            public const string AfaArt_Kurz = "AfaArt_Kurz";
            public const string AfaArt_Kurz_1 = "AfaArt_Kurz_1";
            public const string AfaArtAlt = "AfaArtAlt";
            public const string AfaArtAlt_1 = "AfaArtAlt_1";
            public const string AfaArtAlt_Lang = "AfaArtAlt_Lang";
            public const string AfaArtAlt_Lang_1 = "AfaArtAlt_Lang_1";
            public const string AfaArtAlt_Kurz = "AfaArtAlt_Kurz";
            public const string AfaArtAlt_Kurz_1 = "AfaArtAlt_Kurz_1";
            public const string Restwert = "Restwert";
            public const string Restwert_1 = "Restwert_1";
            public const string UebDegLin = "UebDegLin";
            public const string UebDegLin_1 = "UebDegLin_1";
            public const string AfaBegNa = "AfaBegNa";
            public const string AfaBegNa_1 = "AfaBegNa_1";
            public const string LebAkte = "LebAkte";
            public const string AnmId = "AnmId";
            public const string Anmerkung = "Anmerkung";
            public const string BestellDatum = "BestellDatum";
            public const string BestellDatum_1 = "BestellDatum_1";
            public const string FilialNr = "FilialNr";
            public const string FilialNr_1 = "FilialNr_1";
            public const string KstNr = "KstNr";
            public const string KstNr_1 = "KstNr_1";
            public const string KtrNr = "KtrNr";
            public const string KtrNr_1 = "KtrNr_1";
            public const string Bezugswert1 = "Bezugswert1";
            public const string Bezugswert1_1 = "Bezugswert1_1";
            public const string Bezugswert2 = "Bezugswert2";
            public const string Bezugswert2_1 = "Bezugswert2_1";
            public const string Bezugsgroesse1 = "Bezugsgroesse1";
            public const string Bezugsgroesse1_1 = "Bezugsgroesse1_1";
            public const string Bezugsgroesse2 = "Bezugsgroesse2";
            public const string Bezugsgroesse2_1 = "Bezugsgroesse2_1";
            public const string LieferantenNr = "LieferantenNr";
            public const string LieferantenNr_1 = "LieferantenNr_1";
            public const string Name = "Name";
            public const string Name_1 = "Name_1";
            public const string Postfach = "Postfach";
            public const string Postfach_1 = "Postfach_1";
            public const string Strasse = "Strasse";
            public const string Strasse_1 = "Strasse_1";
            public const string Plz = "Plz";
            public const string Plz_1 = "Plz_1";
            public const string Ort = "Ort";
            public const string Ort_1 = "Ort_1";
            public const string BmglDat = "BmglDat";
            public const string BmglDat_1 = "BmglDat_1";
            public const string Bmgl = "Bmgl";
            public const string Bmgl_1 = "Bmgl_1";
            public const string BmglNd = "BmglNd";
            public const string BmglNd_1 = "BmglNd_1";
            public const string BmglProz = "BmglProz";
            public const string BmglProz_1 = "BmglProz_1";
            public const string AfaAusweis = "AfaAusweis";
            public const string AfaAusweis_1 = "AfaAusweis_1";
            public const string HerArt = "HerArt";
            public const string HerArt_1 = "HerArt_1";
            public const string Rundung = "Rundung";
            public const string Rundung_1 = "Rundung_1";
            public const string VmstBerBasis = "VmstBerBasis";
            public const string VmstBerBasis_1 = "VmstBerBasis_1";
            public const string VmstBerProz = "VmstBerProz";
            public const string VmstBerProz_1 = "VmstBerProz_1";
            public const string AbgWj = "AbgWj";
            public const string AbgWj_1 = "AbgWj_1";
            public const string WertPap = "WertPap";
            public const string WertPap_1 = "WertPap_1";
            public const string GlAfaBetrag = "GlAfaBetrag";
            public const string GlAfaBetrag_1 = "GlAfaBetrag_1";
            public const string Schrottwert = "Schrottwert";
            public const string Schrottwert_1 = "Schrottwert_1";
            public const string Festwert = "Festwert";
            public const string Festwert_1 = "Festwert_1";
            public const string Limit7b = "Limit7b";
            public const string Limit7b_1 = "Limit7b_1";
            public const string ErlAfaArt = "ErlAfaArt";
            public const string ErlAfaArt_1 = "ErlAfaArt_1";
            public const string IndAnDat1 = "IndAnDat1";
            public const string IndAnDat1_1 = "IndAnDat1_1";
            public const string IndAnBwG1 = "IndAnBwG1";
            public const string IndAnBwG1_1 = "IndAnBwG1_1";
            public const string BescheidDat1 = "BescheidDat1";
            public const string BescheidDat1_1 = "BescheidDat1_1";
            public const string IndAnDat2 = "IndAnDat2";
            public const string IndAnDat2_1 = "IndAnDat2_1";
            public const string IndAnBwG2 = "IndAnBwG2";
            public const string IndAnBwG2_1 = "IndAnBwG2_1";
            public const string BescheidDat2 = "BescheidDat2";
            public const string BescheidDat2_1 = "BescheidDat2_1";
            public const string Basiswert = "Basiswert";
            public const string Basiswert_1 = "Basiswert_1";
            public const string BasiswertZugang = "BasiswertZugang";
            public const string BasiswertZugang_1 = "BasiswertZugang_1";
            public const string BasiswertAbgang = "BasiswertAbgang";
            public const string BasiswertAbgang_1 = "BasiswertAbgang_1";
            public const string WbwWjBeg = "WbwWjBeg";
            public const string WbwWjBeg_1 = "WbwWjBeg_1";
            public const string WbwWjEnd = "WbwWjEnd";
            public const string WbwWjEnd_1 = "WbwWjEnd_1";
            public const string IndTabNr = "IndTabNr";
            public const string IndTabNr_1 = "IndTabNr_1";
            public const string KalkZins = "KalkZins";
            public const string KalkZins_1 = "KalkZins_1";
            public const string KalkZinsBetrag = "KalkZinsBetrag";
            public const string KalkZinsBetrag_1 = "KalkZinsBetrag_1";
            public const string VersArt = "VersArt";
            public const string VersArt_1 = "VersArt_1";
            public const string VersGesellschaft = "VersGesellschaft";
            public const string VersGesellschaft_1 = "VersGesellschaft_1";
            public const string VersBez = "VersBez";
            public const string VersBez_1 = "VersBez_1";
            public const string VersLaufzeit = "VersLaufzeit";
            public const string VersLaufzeit_1 = "VersLaufzeit_1";
            public const string VersPolNr = "VersPolNr";
            public const string VersPolNr_1 = "VersPolNr_1";
            public const string AnhalteProz = "AnhalteProz";
            public const string AnhalteProz_1 = "AnhalteProz_1";
            public const string Zeitwert = "Zeitwert";
            public const string Zeitwert_1 = "Zeitwert_1";
            public const string VersWert = "VersWert";
            public const string VersWert_1 = "VersWert_1";
            public const string SAfaBerueck = "SAfaBerueck";
            public const string SAfaBerueck_1 = "SAfaBerueck_1";
            public const string SAfaArt = "SAfaArt";
            public const string SAfaArt_1 = "SAfaArt_1";
            public const string SAfaArt_Lang = "SAfaArt_Lang";
            public const string SAfaArt_Lang_1 = "SAfaArt_Lang_1";
            public const string SAfaArt_Kurz = "SAfaArt_Kurz";
            public const string SAfaArt_Kurz_1 = "SAfaArt_Kurz_1";
            public const string RestBegZeit = "RestBegZeit";
            public const string RestBegZeit_1 = "RestBegZeit_1";
            public const string FreieAfaText = "FreieAfaText";
            public const string FreieAfaText_1 = "FreieAfaText_1";
            public const string SAfaGes = "SAfaGes";
            public const string SAfaGes_1 = "SAfaGes_1";
            public const string SAfaGesProz = "SAfaGesProz";
            public const string SAfaGesProz_1 = "SAfaGesProz_1";
            public const string ErAfaLj = "ErAfaLj";
            public const string ErAfaLj_1 = "ErAfaLj_1";
            public const string ErAfaAhkProzLj = "ErAfaAhkProzLj";
            public const string ErAfaAhkProzLj_1 = "ErAfaAhkProzLj_1";
            public const string Nachholung = "Nachholung";
            public const string Nachholung_1 = "Nachholung_1";
            public const string SAfaAufzuLj = "SAfaAufzuLj";
            public const string SAfaAufzuLj_1 = "SAfaAufzuLj_1";
            public const string SAfaAufgeloeVj = "SAfaAufgeloeVj";
            public const string SAfaAufgeloeVj_1 = "SAfaAufgeloeVj_1";
            public const string SAfaAufgeVj = "SAfaAufgeVj";
            public const string SAfaAufgeVj_1 = "SAfaAufgeVj_1";
            public const string SAfaWjEnd = "SAfaWjEnd";
            public const string SAfaWjEnd_1 = "SAfaWjEnd_1";
            public const string FlagAbzugFoerd = "FlagAbzugFoerd";
            public const string FlagAbzugFoerd_1 = "FlagAbzugFoerd_1";
            public const string LEinheitBez = "LEinheitBez";
            public const string LEinheitBez_1 = "LEinheitBez_1";
            public const string LEinheitNd = "LEinheitNd";
            public const string LEinheitNd_1 = "LEinheitNd_1";
            public const string LEinheitBj = "LEinheitBj";
            public const string LEinheitBj_1 = "LEinheitBj_1";
            public const string LEinheitVerbr = "LEinheitVerbr";
            public const string LEinheitVerbr_1 = "LEinheitVerbr_1";
            public const string LEinheitPreis = "LEinheitPreis";
            public const string LEinheitPreis_1 = "LEinheitPreis_1";
            public const string AfsBez = "AfsBez";
            public const string AfsBez_1 = "AfsBez_1";
            public const string GesAbMenge = "GesAbMenge";
            public const string GesAbMenge_1 = "GesAbMenge_1";
            public const string JaAbMenge = "JaAbMenge";
            public const string JaAbMenge_1 = "JaAbMenge_1";
            public const string ZusGlAfS = "ZusGlAfS";
            public const string ZusGlAfS_1 = "ZusGlAfS_1";
            public const string InventurDatum = "InventurDatum";
            public const string InventurDatum_1 = "InventurDatum_1";
            public const string Preis = "Preis";
            public const string Preis_1 = "Preis_1";
            public const string Menge = "Menge";
            public const string Menge_1 = "Menge_1";
            public const string NeuGebraucht = "NeuGebraucht";
            public const string NeuGebraucht_1 = "NeuGebraucht_1";
            public const string SerienNr = "SerienNr";
            public const string SerienNr_1 = "SerienNr_1";
            public const string NutzungsArt = "NutzungsArt";
            public const string NutzungsArt_1 = "NutzungsArt_1";
            public const string FlurNr = "FlurNr";
            public const string FlurNr_1 = "FlurNr_1";
            public const string Einheit = "Einheit";
            public const string Einheit_1 = "Einheit_1";
            public const string VertragsNr = "VertragsNr";
            public const string VertragsNr_1 = "VertragsNr_1";
            public const string Standort = "Standort";
            public const string Standort_1 = "Standort_1";
            public const string BuchungSoPo = "BuchungSoPo";
            public const string BuchungSoPo_1 = "BuchungSoPo_1";
            public const string NAfaVj = "NAfaVj";
            public const string NAfaVj_1 = "NAfaVj_1";
            public const string WirkGlAfaBetrag = "WirkGlAfaBetrag";
            public const string WirkGlAfaBetrag_1 = "WirkGlAfaBetrag_1";
            public const string Basisjahr = "Basisjahr";
            public const string Basisjahr_1 = "Basisjahr_1";
            public const string AbwAhkBetrag = "AbwAhkBetrag";
            public const string AbwAhkBetrag_1 = "AbwAhkBetrag_1";
            public const string VmstZeileVA = "VmstZeileVA";
            public const string VmstZeileVA_1 = "VmstZeileVA_1";
            public const string UStObjekt = "UStObjekt";
            public const string UStObjekt_1 = "UStObjekt_1";
            public const string InventarZweck = "InventarZweck";
            public const string InventarZweck_1 = "InventarZweck_1";
            public const string Bereich1 = "Bereich1";
            public const string InstanzId = "InstanzId";
            public const string KstBezL = "KstBezL";
            public const string KstBezK = "KstBezK";
            public const string KtrBezL = "KtrBezL";
            public const string KtrBezK = "KtrBezK";
            public const string KstBezL_1 = "KstBezL_1";
            public const string KstBezK_1 = "KstBezK_1";
            public const string KtrBezL_1 = "KtrBezL_1";
            public const string KtrBezK_1 = "KtrBezK_1";
            public const string FilialBez = "FilialBez";
            public const string FilialBez_1 = "FilialBez_1";
        }
        
        public enum PropertiesEnum
        {
            ConnectionId = 0,
            MdtId = 1,
            Bereich = 2,
            WjId = 3,
            WgId = 4,
            WjAnf = 5,
            WjEnd = 6,
            WjId_1 = 7,
            WjAnf_1 = 8,
            WjEnd_1 = 9,
            VglWj = 10,
            WjAnf_VglWj = 11,
            WjEnd_VglWj = 12,
            MinWj = 13,
            WjAnf_MinWj = 14,
            WjEnd_MinWj = 15,
            MinWjBestand = 16,
            MinWjAnfBestand = 17,
            MinWjEndBestand = 18,
            Ausgabeumfang = 19,
            TextBereich = 20,
            BasiswaehrungMaxWJ = 21,
            MdtKalkZins = 22,
            MdtKalkZins_1 = 23,
            KostProzVert = 24,
            KostProzVert_1 = 25,
            Berechnungsmethode = 26,
            Berechnungsmethode_1 = 27,
            InvGedruckt = 28,
            DruckDat = 29,
            AendDat = 30,
            InventarNr = 31,
            InventarNr_1 = 32,
            InventarBez = 33,
            InventarBez_1 = 34,
            Trennmarke = 35,
            Trennmarke_1 = 36,
            KontoNr = 37,
            KontoNr_1 = 38,
            KontoBezEinzeilig = 39,
            KontoBezEinzeilig_1 = 40,
            AhkDatum = 41,
            AhkWjExist = 42,
            AhkDatum_1 = 43,
            AhkWjExist_1 = 44,
            AhkBetragWjBeg = 45,
            AhkBetragWjBeg_1 = 46,
            AhkBetragWjEnd = 47,
            AhkBetragWjEnd_1 = 48,
            StWertWjBeg = 49,
            StWertWjBeg_1 = 50,
            StWertWjEnd = 51,
            StWertWjEnd_1 = 52,
            AfaBeg = 53,
            AfaBeg_1 = 54,
            GesNd = 55,
            GesNd_1 = 56,
            AfaProz = 57,
            AfaProz_1 = 58,
            AfaArt = 59,
            AfaArt_1 = 60,
            AfaArt_Lang = 61,
            AfaArt_Lang_1 = 62,
            AfaArt_Kurz = 63,
            AfaArt_Kurz_1 = 64,
            AfaArtAlt = 65,
            AfaArtAlt_1 = 66,
            AfaArtAlt_Lang = 67,
            AfaArtAlt_Lang_1 = 68,
            AfaArtAlt_Kurz = 69,
            AfaArtAlt_Kurz_1 = 70,
            Restwert = 71,
            Restwert_1 = 72,
            UebDegLin = 73,
            UebDegLin_1 = 74,
            AfaBegNa = 75,
            AfaBegNa_1 = 76,
            LebAkte = 77,
            AnmId = 78,
            Anmerkung = 79,
            BestellDatum = 80,
            BestellDatum_1 = 81,
            FilialNr = 82,
            FilialNr_1 = 83,
            KstNr = 84,
            KstNr_1 = 85,
            KtrNr = 86,
            KtrNr_1 = 87,
            Bezugswert1 = 88,
            Bezugswert1_1 = 89,
            Bezugswert2 = 90,
            Bezugswert2_1 = 91,
            Bezugsgroesse1 = 92,
            Bezugsgroesse1_1 = 93,
            Bezugsgroesse2 = 94,
            Bezugsgroesse2_1 = 95,
            LieferantenNr = 96,
            LieferantenNr_1 = 97,
            Name = 98,
            Name_1 = 99,
            Postfach = 100,
            Postfach_1 = 101,
            Strasse = 102,
            Strasse_1 = 103,
            Plz = 104,
            Plz_1 = 105,
            Ort = 106,
            Ort_1 = 107,
            BmglDat = 108,
            BmglDat_1 = 109,
            Bmgl = 110,
            Bmgl_1 = 111,
            BmglNd = 112,
            BmglNd_1 = 113,
            BmglProz = 114,
            BmglProz_1 = 115,
            AfaAusweis = 116,
            AfaAusweis_1 = 117,
            HerArt = 118,
            HerArt_1 = 119,
            Rundung = 120,
            Rundung_1 = 121,
            VmstBerBasis = 122,
            VmstBerBasis_1 = 123,
            VmstBerProz = 124,
            VmstBerProz_1 = 125,
            AbgWj = 126,
            AbgWj_1 = 127,
            WertPap = 128,
            WertPap_1 = 129,
            GlAfaBetrag = 130,
            GlAfaBetrag_1 = 131,
            Schrottwert = 132,
            Schrottwert_1 = 133,
            Festwert = 134,
            Festwert_1 = 135,
            Limit7b = 136,
            Limit7b_1 = 137,
            ErlAfaArt = 138,
            ErlAfaArt_1 = 139,
            IndAnDat1 = 140,
            IndAnDat1_1 = 141,
            IndAnBwG1 = 142,
            IndAnBwG1_1 = 143,
            BescheidDat1 = 144,
            BescheidDat1_1 = 145,
            IndAnDat2 = 146,
            IndAnDat2_1 = 147,
            IndAnBwG2 = 148,
            IndAnBwG2_1 = 149,
            BescheidDat2 = 150,
            BescheidDat2_1 = 151,
            Basiswert = 152,
            Basiswert_1 = 153,
            BasiswertZugang = 154,
            BasiswertZugang_1 = 155,
            BasiswertAbgang = 156,
            BasiswertAbgang_1 = 157,
            WbwWjBeg = 158,
            WbwWjBeg_1 = 159,
            WbwWjEnd = 160,
            WbwWjEnd_1 = 161,
            IndTabNr = 162,
            IndTabNr_1 = 163,
            KalkZins = 164,
            KalkZins_1 = 165,
            KalkZinsBetrag = 166,
            KalkZinsBetrag_1 = 167,
            VersArt = 168,
            VersArt_1 = 169,
            VersGesellschaft = 170,
            VersGesellschaft_1 = 171,
            VersBez = 172,
            VersBez_1 = 173,
            VersLaufzeit = 174,
            VersLaufzeit_1 = 175,
            VersPolNr = 176,
            VersPolNr_1 = 177,
            AnhalteProz = 178,
            AnhalteProz_1 = 179,
            Zeitwert = 180,
            Zeitwert_1 = 181,
            VersWert = 182,
            VersWert_1 = 183,
            SAfaBerueck = 184,
            SAfaBerueck_1 = 185,
            SAfaArt = 186,
            SAfaArt_1 = 187,
            SAfaArt_Lang = 188,
            SAfaArt_Lang_1 = 189,
            SAfaArt_Kurz = 190,
            SAfaArt_Kurz_1 = 191,
            RestBegZeit = 192,
            RestBegZeit_1 = 193,
            FreieAfaText = 194,
            FreieAfaText_1 = 195,
            SAfaGes = 196,
            SAfaGes_1 = 197,
            SAfaGesProz = 198,
            SAfaGesProz_1 = 199,
            ErAfaLj = 200,
            ErAfaLj_1 = 201,
            ErAfaAhkProzLj = 202,
            ErAfaAhkProzLj_1 = 203,
            Nachholung = 204,
            Nachholung_1 = 205,
            SAfaAufzuLj = 206,
            SAfaAufzuLj_1 = 207,
            SAfaAufgeloeVj = 208,
            SAfaAufgeloeVj_1 = 209,
            SAfaAufgeVj = 210,
            SAfaAufgeVj_1 = 211,
            SAfaWjEnd = 212,
            SAfaWjEnd_1 = 213,
            FlagAbzugFoerd = 214,
            FlagAbzugFoerd_1 = 215,
            LEinheitBez = 216,
            LEinheitBez_1 = 217,
            LEinheitNd = 218,
            LEinheitNd_1 = 219,
            LEinheitBj = 220,
            LEinheitBj_1 = 221,
            LEinheitVerbr = 222,
            LEinheitVerbr_1 = 223,
            LEinheitPreis = 224,
            LEinheitPreis_1 = 225,
            AfsBez = 226,
            AfsBez_1 = 227,
            GesAbMenge = 228,
            GesAbMenge_1 = 229,
            JaAbMenge = 230,
            JaAbMenge_1 = 231,
            ZusGlAfS = 232,
            ZusGlAfS_1 = 233,
            InventurDatum = 234,
            InventurDatum_1 = 235,
            Preis = 236,
            Preis_1 = 237,
            Menge = 238,
            Menge_1 = 239,
            NeuGebraucht = 240,
            NeuGebraucht_1 = 241,
            SerienNr = 242,
            SerienNr_1 = 243,
            NutzungsArt = 244,
            NutzungsArt_1 = 245,
            FlurNr = 246,
            FlurNr_1 = 247,
            Einheit = 248,
            Einheit_1 = 249,
            VertragsNr = 250,
            VertragsNr_1 = 251,
            Standort = 252,
            Standort_1 = 253,
            BuchungSoPo = 254,
            BuchungSoPo_1 = 255,
            NAfaVj = 256,
            NAfaVj_1 = 257,
            WirkGlAfaBetrag = 258,
            WirkGlAfaBetrag_1 = 259,
            Basisjahr = 260,
            Basisjahr_1 = 261,
            AbwAhkBetrag = 262,
            AbwAhkBetrag_1 = 263,
            VmstZeileVA = 264,
            VmstZeileVA_1 = 265,
            UStObjekt = 266,
            UStObjekt_1 = 267,
            InventarZweck = 268,
            InventarZweck_1 = 269,
            Bereich1 = 270,
            InstanzId = 271,
            KstBezL = 272,
            KstBezK = 273,
            KtrBezL = 274,
            KtrBezK = 275,
            KstBezL_1 = 276,
            KstBezK_1 = 277,
            KtrBezL_1 = 278,
            KtrBezK_1 = 279,
            FilialBez = 280,
            FilialBez_1 = 281,
        }
        
        public struct PropertiesInt
        {
            public const int ConnectionId = (int)PropertiesEnum.ConnectionId;
            public const int MdtId = (int)PropertiesEnum.MdtId;
            public const int Bereich = (int)PropertiesEnum.Bereich;
            public const int WjId = (int)PropertiesEnum.WjId;
            public const int WgId = (int)PropertiesEnum.WgId;
            public const int WjAnf = (int)PropertiesEnum.WjAnf;
            public const int WjEnd = (int)PropertiesEnum.WjEnd;
            public const int WjId_1 = (int)PropertiesEnum.WjId_1;
            public const int WjAnf_1 = (int)PropertiesEnum.WjAnf_1;
            public const int WjEnd_1 = (int)PropertiesEnum.WjEnd_1;
            public const int VglWj = (int)PropertiesEnum.VglWj;
            public const int WjAnf_VglWj = (int)PropertiesEnum.WjAnf_VglWj;
            public const int WjEnd_VglWj = (int)PropertiesEnum.WjEnd_VglWj;
            public const int MinWj = (int)PropertiesEnum.MinWj;
            public const int WjAnf_MinWj = (int)PropertiesEnum.WjAnf_MinWj;
            public const int WjEnd_MinWj = (int)PropertiesEnum.WjEnd_MinWj;
            public const int MinWjBestand = (int)PropertiesEnum.MinWjBestand;
            public const int MinWjAnfBestand = (int)PropertiesEnum.MinWjAnfBestand;
            public const int MinWjEndBestand = (int)PropertiesEnum.MinWjEndBestand;
            public const int Ausgabeumfang = (int)PropertiesEnum.Ausgabeumfang;
            public const int TextBereich = (int)PropertiesEnum.TextBereich;
            public const int BasiswaehrungMaxWJ = (int)PropertiesEnum.BasiswaehrungMaxWJ;
            public const int MdtKalkZins = (int)PropertiesEnum.MdtKalkZins;
            public const int MdtKalkZins_1 = (int)PropertiesEnum.MdtKalkZins_1;
            public const int KostProzVert = (int)PropertiesEnum.KostProzVert;
            public const int KostProzVert_1 = (int)PropertiesEnum.KostProzVert_1;
            public const int Berechnungsmethode = (int)PropertiesEnum.Berechnungsmethode;
            public const int Berechnungsmethode_1 = (int)PropertiesEnum.Berechnungsmethode_1;
            public const int InvGedruckt = (int)PropertiesEnum.InvGedruckt;
            public const int DruckDat = (int)PropertiesEnum.DruckDat;
            public const int AendDat = (int)PropertiesEnum.AendDat;
            public const int InventarNr = (int)PropertiesEnum.InventarNr;
            public const int InventarNr_1 = (int)PropertiesEnum.InventarNr_1;
            public const int InventarBez = (int)PropertiesEnum.InventarBez;
            public const int InventarBez_1 = (int)PropertiesEnum.InventarBez_1;
            public const int Trennmarke = (int)PropertiesEnum.Trennmarke;
            public const int Trennmarke_1 = (int)PropertiesEnum.Trennmarke_1;
            public const int KontoNr = (int)PropertiesEnum.KontoNr;
            public const int KontoNr_1 = (int)PropertiesEnum.KontoNr_1;
            public const int KontoBezEinzeilig = (int)PropertiesEnum.KontoBezEinzeilig;
            public const int KontoBezEinzeilig_1 = (int)PropertiesEnum.KontoBezEinzeilig_1;
            public const int AhkDatum = (int)PropertiesEnum.AhkDatum;
            public const int AhkWjExist = (int)PropertiesEnum.AhkWjExist;
            public const int AhkDatum_1 = (int)PropertiesEnum.AhkDatum_1;
            public const int AhkWjExist_1 = (int)PropertiesEnum.AhkWjExist_1;
            public const int AhkBetragWjBeg = (int)PropertiesEnum.AhkBetragWjBeg;
            public const int AhkBetragWjBeg_1 = (int)PropertiesEnum.AhkBetragWjBeg_1;
            public const int AhkBetragWjEnd = (int)PropertiesEnum.AhkBetragWjEnd;
            public const int AhkBetragWjEnd_1 = (int)PropertiesEnum.AhkBetragWjEnd_1;
            public const int StWertWjBeg = (int)PropertiesEnum.StWertWjBeg;
            public const int StWertWjBeg_1 = (int)PropertiesEnum.StWertWjBeg_1;
            public const int StWertWjEnd = (int)PropertiesEnum.StWertWjEnd;
            public const int StWertWjEnd_1 = (int)PropertiesEnum.StWertWjEnd_1;
            public const int AfaBeg = (int)PropertiesEnum.AfaBeg;
            public const int AfaBeg_1 = (int)PropertiesEnum.AfaBeg_1;
            public const int GesNd = (int)PropertiesEnum.GesNd;
            public const int GesNd_1 = (int)PropertiesEnum.GesNd_1;
            public const int AfaProz = (int)PropertiesEnum.AfaProz;
            public const int AfaProz_1 = (int)PropertiesEnum.AfaProz_1;
            public const int AfaArt = (int)PropertiesEnum.AfaArt;
            public const int AfaArt_1 = (int)PropertiesEnum.AfaArt_1;
            public const int AfaArt_Lang = (int)PropertiesEnum.AfaArt_Lang;
            public const int AfaArt_Lang_1 = (int)PropertiesEnum.AfaArt_Lang_1;
            public const int AfaArt_Kurz = (int)PropertiesEnum.AfaArt_Kurz;
            public const int AfaArt_Kurz_1 = (int)PropertiesEnum.AfaArt_Kurz_1;
            public const int AfaArtAlt = (int)PropertiesEnum.AfaArtAlt;
            public const int AfaArtAlt_1 = (int)PropertiesEnum.AfaArtAlt_1;
            public const int AfaArtAlt_Lang = (int)PropertiesEnum.AfaArtAlt_Lang;
            public const int AfaArtAlt_Lang_1 = (int)PropertiesEnum.AfaArtAlt_Lang_1;
            public const int AfaArtAlt_Kurz = (int)PropertiesEnum.AfaArtAlt_Kurz;
            public const int AfaArtAlt_Kurz_1 = (int)PropertiesEnum.AfaArtAlt_Kurz_1;
            public const int Restwert = (int)PropertiesEnum.Restwert;
            public const int Restwert_1 = (int)PropertiesEnum.Restwert_1;
            public const int UebDegLin = (int)PropertiesEnum.UebDegLin;
            public const int UebDegLin_1 = (int)PropertiesEnum.UebDegLin_1;
            public const int AfaBegNa = (int)PropertiesEnum.AfaBegNa;
            public const int AfaBegNa_1 = (int)PropertiesEnum.AfaBegNa_1;
            public const int LebAkte = (int)PropertiesEnum.LebAkte;
            public const int AnmId = (int)PropertiesEnum.AnmId;
            public const int Anmerkung = (int)PropertiesEnum.Anmerkung;
            public const int BestellDatum = (int)PropertiesEnum.BestellDatum;
            public const int BestellDatum_1 = (int)PropertiesEnum.BestellDatum_1;
            public const int FilialNr = (int)PropertiesEnum.FilialNr;
            public const int FilialNr_1 = (int)PropertiesEnum.FilialNr_1;
            public const int KstNr = (int)PropertiesEnum.KstNr;
            public const int KstNr_1 = (int)PropertiesEnum.KstNr_1;
            public const int KtrNr = (int)PropertiesEnum.KtrNr;
            public const int KtrNr_1 = (int)PropertiesEnum.KtrNr_1;
            public const int Bezugswert1 = (int)PropertiesEnum.Bezugswert1;
            public const int Bezugswert1_1 = (int)PropertiesEnum.Bezugswert1_1;
            public const int Bezugswert2 = (int)PropertiesEnum.Bezugswert2;
            public const int Bezugswert2_1 = (int)PropertiesEnum.Bezugswert2_1;
            public const int Bezugsgroesse1 = (int)PropertiesEnum.Bezugsgroesse1;
            public const int Bezugsgroesse1_1 = (int)PropertiesEnum.Bezugsgroesse1_1;
            public const int Bezugsgroesse2 = (int)PropertiesEnum.Bezugsgroesse2;
            public const int Bezugsgroesse2_1 = (int)PropertiesEnum.Bezugsgroesse2_1;
            public const int LieferantenNr = (int)PropertiesEnum.LieferantenNr;
            public const int LieferantenNr_1 = (int)PropertiesEnum.LieferantenNr_1;
            public const int Name = (int)PropertiesEnum.Name;
            public const int Name_1 = (int)PropertiesEnum.Name_1;
            public const int Postfach = (int)PropertiesEnum.Postfach;
            public const int Postfach_1 = (int)PropertiesEnum.Postfach_1;
            public const int Strasse = (int)PropertiesEnum.Strasse;
            public const int Strasse_1 = (int)PropertiesEnum.Strasse_1;
            public const int Plz = (int)PropertiesEnum.Plz;
            public const int Plz_1 = (int)PropertiesEnum.Plz_1;
            public const int Ort = (int)PropertiesEnum.Ort;
            public const int Ort_1 = (int)PropertiesEnum.Ort_1;
            public const int BmglDat = (int)PropertiesEnum.BmglDat;
            public const int BmglDat_1 = (int)PropertiesEnum.BmglDat_1;
            public const int Bmgl = (int)PropertiesEnum.Bmgl;
            public const int Bmgl_1 = (int)PropertiesEnum.Bmgl_1;
            public const int BmglNd = (int)PropertiesEnum.BmglNd;
            public const int BmglNd_1 = (int)PropertiesEnum.BmglNd_1;
            public const int BmglProz = (int)PropertiesEnum.BmglProz;
            public const int BmglProz_1 = (int)PropertiesEnum.BmglProz_1;
            public const int AfaAusweis = (int)PropertiesEnum.AfaAusweis;
            public const int AfaAusweis_1 = (int)PropertiesEnum.AfaAusweis_1;
            public const int HerArt = (int)PropertiesEnum.HerArt;
            public const int HerArt_1 = (int)PropertiesEnum.HerArt_1;
            public const int Rundung = (int)PropertiesEnum.Rundung;
            public const int Rundung_1 = (int)PropertiesEnum.Rundung_1;
            public const int VmstBerBasis = (int)PropertiesEnum.VmstBerBasis;
            public const int VmstBerBasis_1 = (int)PropertiesEnum.VmstBerBasis_1;
            public const int VmstBerProz = (int)PropertiesEnum.VmstBerProz;
            public const int VmstBerProz_1 = (int)PropertiesEnum.VmstBerProz_1;
            public const int AbgWj = (int)PropertiesEnum.AbgWj;
            public const int AbgWj_1 = (int)PropertiesEnum.AbgWj_1;
            public const int WertPap = (int)PropertiesEnum.WertPap;
            public const int WertPap_1 = (int)PropertiesEnum.WertPap_1;
            public const int GlAfaBetrag = (int)PropertiesEnum.GlAfaBetrag;
            public const int GlAfaBetrag_1 = (int)PropertiesEnum.GlAfaBetrag_1;
            public const int Schrottwert = (int)PropertiesEnum.Schrottwert;
            public const int Schrottwert_1 = (int)PropertiesEnum.Schrottwert_1;
            public const int Festwert = (int)PropertiesEnum.Festwert;
            public const int Festwert_1 = (int)PropertiesEnum.Festwert_1;
            public const int Limit7b = (int)PropertiesEnum.Limit7b;
            public const int Limit7b_1 = (int)PropertiesEnum.Limit7b_1;
            public const int ErlAfaArt = (int)PropertiesEnum.ErlAfaArt;
            public const int ErlAfaArt_1 = (int)PropertiesEnum.ErlAfaArt_1;
            public const int IndAnDat1 = (int)PropertiesEnum.IndAnDat1;
            public const int IndAnDat1_1 = (int)PropertiesEnum.IndAnDat1_1;
            public const int IndAnBwG1 = (int)PropertiesEnum.IndAnBwG1;
            public const int IndAnBwG1_1 = (int)PropertiesEnum.IndAnBwG1_1;
            public const int BescheidDat1 = (int)PropertiesEnum.BescheidDat1;
            public const int BescheidDat1_1 = (int)PropertiesEnum.BescheidDat1_1;
            public const int IndAnDat2 = (int)PropertiesEnum.IndAnDat2;
            public const int IndAnDat2_1 = (int)PropertiesEnum.IndAnDat2_1;
            public const int IndAnBwG2 = (int)PropertiesEnum.IndAnBwG2;
            public const int IndAnBwG2_1 = (int)PropertiesEnum.IndAnBwG2_1;
            public const int BescheidDat2 = (int)PropertiesEnum.BescheidDat2;
            public const int BescheidDat2_1 = (int)PropertiesEnum.BescheidDat2_1;
            public const int Basiswert = (int)PropertiesEnum.Basiswert;
            public const int Basiswert_1 = (int)PropertiesEnum.Basiswert_1;
            public const int BasiswertZugang = (int)PropertiesEnum.BasiswertZugang;
            public const int BasiswertZugang_1 = (int)PropertiesEnum.BasiswertZugang_1;
            public const int BasiswertAbgang = (int)PropertiesEnum.BasiswertAbgang;
            public const int BasiswertAbgang_1 = (int)PropertiesEnum.BasiswertAbgang_1;
            public const int WbwWjBeg = (int)PropertiesEnum.WbwWjBeg;
            public const int WbwWjBeg_1 = (int)PropertiesEnum.WbwWjBeg_1;
            public const int WbwWjEnd = (int)PropertiesEnum.WbwWjEnd;
            public const int WbwWjEnd_1 = (int)PropertiesEnum.WbwWjEnd_1;
            public const int IndTabNr = (int)PropertiesEnum.IndTabNr;
            public const int IndTabNr_1 = (int)PropertiesEnum.IndTabNr_1;
            public const int KalkZins = (int)PropertiesEnum.KalkZins;
            public const int KalkZins_1 = (int)PropertiesEnum.KalkZins_1;
            public const int KalkZinsBetrag = (int)PropertiesEnum.KalkZinsBetrag;
            public const int KalkZinsBetrag_1 = (int)PropertiesEnum.KalkZinsBetrag_1;
            public const int VersArt = (int)PropertiesEnum.VersArt;
            public const int VersArt_1 = (int)PropertiesEnum.VersArt_1;
            public const int VersGesellschaft = (int)PropertiesEnum.VersGesellschaft;
            public const int VersGesellschaft_1 = (int)PropertiesEnum.VersGesellschaft_1;
            public const int VersBez = (int)PropertiesEnum.VersBez;
            public const int VersBez_1 = (int)PropertiesEnum.VersBez_1;
            public const int VersLaufzeit = (int)PropertiesEnum.VersLaufzeit;
            public const int VersLaufzeit_1 = (int)PropertiesEnum.VersLaufzeit_1;
            public const int VersPolNr = (int)PropertiesEnum.VersPolNr;
            public const int VersPolNr_1 = (int)PropertiesEnum.VersPolNr_1;
            public const int AnhalteProz = (int)PropertiesEnum.AnhalteProz;
            public const int AnhalteProz_1 = (int)PropertiesEnum.AnhalteProz_1;
            public const int Zeitwert = (int)PropertiesEnum.Zeitwert;
            public const int Zeitwert_1 = (int)PropertiesEnum.Zeitwert_1;
            public const int VersWert = (int)PropertiesEnum.VersWert;
            public const int VersWert_1 = (int)PropertiesEnum.VersWert_1;
            public const int SAfaBerueck = (int)PropertiesEnum.SAfaBerueck;
            public const int SAfaBerueck_1 = (int)PropertiesEnum.SAfaBerueck_1;
            public const int SAfaArt = (int)PropertiesEnum.SAfaArt;
            public const int SAfaArt_1 = (int)PropertiesEnum.SAfaArt_1;
            public const int SAfaArt_Lang = (int)PropertiesEnum.SAfaArt_Lang;
            public const int SAfaArt_Lang_1 = (int)PropertiesEnum.SAfaArt_Lang_1;
            public const int SAfaArt_Kurz = (int)PropertiesEnum.SAfaArt_Kurz;
            public const int SAfaArt_Kurz_1 = (int)PropertiesEnum.SAfaArt_Kurz_1;
            public const int RestBegZeit = (int)PropertiesEnum.RestBegZeit;
            public const int RestBegZeit_1 = (int)PropertiesEnum.RestBegZeit_1;
            public const int FreieAfaText = (int)PropertiesEnum.FreieAfaText;
            public const int FreieAfaText_1 = (int)PropertiesEnum.FreieAfaText_1;
            public const int SAfaGes = (int)PropertiesEnum.SAfaGes;
            public const int SAfaGes_1 = (int)PropertiesEnum.SAfaGes_1;
            public const int SAfaGesProz = (int)PropertiesEnum.SAfaGesProz;
            public const int SAfaGesProz_1 = (int)PropertiesEnum.SAfaGesProz_1;
            public const int ErAfaLj = (int)PropertiesEnum.ErAfaLj;
            public const int ErAfaLj_1 = (int)PropertiesEnum.ErAfaLj_1;
            public const int ErAfaAhkProzLj = (int)PropertiesEnum.ErAfaAhkProzLj;
            public const int ErAfaAhkProzLj_1 = (int)PropertiesEnum.ErAfaAhkProzLj_1;
            public const int Nachholung = (int)PropertiesEnum.Nachholung;
            public const int Nachholung_1 = (int)PropertiesEnum.Nachholung_1;
            public const int SAfaAufzuLj = (int)PropertiesEnum.SAfaAufzuLj;
            public const int SAfaAufzuLj_1 = (int)PropertiesEnum.SAfaAufzuLj_1;
            public const int SAfaAufgeloeVj = (int)PropertiesEnum.SAfaAufgeloeVj;
            public const int SAfaAufgeloeVj_1 = (int)PropertiesEnum.SAfaAufgeloeVj_1;
            public const int SAfaAufgeVj = (int)PropertiesEnum.SAfaAufgeVj;
            public const int SAfaAufgeVj_1 = (int)PropertiesEnum.SAfaAufgeVj_1;
            public const int SAfaWjEnd = (int)PropertiesEnum.SAfaWjEnd;
            public const int SAfaWjEnd_1 = (int)PropertiesEnum.SAfaWjEnd_1;
            public const int FlagAbzugFoerd = (int)PropertiesEnum.FlagAbzugFoerd;
            public const int FlagAbzugFoerd_1 = (int)PropertiesEnum.FlagAbzugFoerd_1;
            public const int LEinheitBez = (int)PropertiesEnum.LEinheitBez;
            public const int LEinheitBez_1 = (int)PropertiesEnum.LEinheitBez_1;
            public const int LEinheitNd = (int)PropertiesEnum.LEinheitNd;
            public const int LEinheitNd_1 = (int)PropertiesEnum.LEinheitNd_1;
            public const int LEinheitBj = (int)PropertiesEnum.LEinheitBj;
            public const int LEinheitBj_1 = (int)PropertiesEnum.LEinheitBj_1;
            public const int LEinheitVerbr = (int)PropertiesEnum.LEinheitVerbr;
            public const int LEinheitVerbr_1 = (int)PropertiesEnum.LEinheitVerbr_1;
            public const int LEinheitPreis = (int)PropertiesEnum.LEinheitPreis;
            public const int LEinheitPreis_1 = (int)PropertiesEnum.LEinheitPreis_1;
            public const int AfsBez = (int)PropertiesEnum.AfsBez;
            public const int AfsBez_1 = (int)PropertiesEnum.AfsBez_1;
            public const int GesAbMenge = (int)PropertiesEnum.GesAbMenge;
            public const int GesAbMenge_1 = (int)PropertiesEnum.GesAbMenge_1;
            public const int JaAbMenge = (int)PropertiesEnum.JaAbMenge;
            public const int JaAbMenge_1 = (int)PropertiesEnum.JaAbMenge_1;
            public const int ZusGlAfS = (int)PropertiesEnum.ZusGlAfS;
            public const int ZusGlAfS_1 = (int)PropertiesEnum.ZusGlAfS_1;
            public const int InventurDatum = (int)PropertiesEnum.InventurDatum;
            public const int InventurDatum_1 = (int)PropertiesEnum.InventurDatum_1;
            public const int Preis = (int)PropertiesEnum.Preis;
            public const int Preis_1 = (int)PropertiesEnum.Preis_1;
            public const int Menge = (int)PropertiesEnum.Menge;
            public const int Menge_1 = (int)PropertiesEnum.Menge_1;
            public const int NeuGebraucht = (int)PropertiesEnum.NeuGebraucht;
            public const int NeuGebraucht_1 = (int)PropertiesEnum.NeuGebraucht_1;
            public const int SerienNr = (int)PropertiesEnum.SerienNr;
            public const int SerienNr_1 = (int)PropertiesEnum.SerienNr_1;
            public const int NutzungsArt = (int)PropertiesEnum.NutzungsArt;
            public const int NutzungsArt_1 = (int)PropertiesEnum.NutzungsArt_1;
            public const int FlurNr = (int)PropertiesEnum.FlurNr;
            public const int FlurNr_1 = (int)PropertiesEnum.FlurNr_1;
            public const int Einheit = (int)PropertiesEnum.Einheit;
            public const int Einheit_1 = (int)PropertiesEnum.Einheit_1;
            public const int VertragsNr = (int)PropertiesEnum.VertragsNr;
            public const int VertragsNr_1 = (int)PropertiesEnum.VertragsNr_1;
            public const int Standort = (int)PropertiesEnum.Standort;
            public const int Standort_1 = (int)PropertiesEnum.Standort_1;
            public const int BuchungSoPo = (int)PropertiesEnum.BuchungSoPo;
            public const int BuchungSoPo_1 = (int)PropertiesEnum.BuchungSoPo_1;
            public const int NAfaVj = (int)PropertiesEnum.NAfaVj;
            public const int NAfaVj_1 = (int)PropertiesEnum.NAfaVj_1;
            public const int WirkGlAfaBetrag = (int)PropertiesEnum.WirkGlAfaBetrag;
            public const int WirkGlAfaBetrag_1 = (int)PropertiesEnum.WirkGlAfaBetrag_1;
            public const int Basisjahr = (int)PropertiesEnum.Basisjahr;
            public const int Basisjahr_1 = (int)PropertiesEnum.Basisjahr_1;
            public const int AbwAhkBetrag = (int)PropertiesEnum.AbwAhkBetrag;
            public const int AbwAhkBetrag_1 = (int)PropertiesEnum.AbwAhkBetrag_1;
            public const int VmstZeileVA = (int)PropertiesEnum.VmstZeileVA;
            public const int VmstZeileVA_1 = (int)PropertiesEnum.VmstZeileVA_1;
            public const int UStObjekt = (int)PropertiesEnum.UStObjekt;
            public const int UStObjekt_1 = (int)PropertiesEnum.UStObjekt_1;
            public const int InventarZweck = (int)PropertiesEnum.InventarZweck;
            public const int InventarZweck_1 = (int)PropertiesEnum.InventarZweck_1;
            public const int Bereich1 = (int)PropertiesEnum.Bereich1;
            public const int InstanzId = (int)PropertiesEnum.InstanzId;
            public const int KstBezL = (int)PropertiesEnum.KstBezL;
            public const int KstBezK = (int)PropertiesEnum.KstBezK;
            public const int KtrBezL = (int)PropertiesEnum.KtrBezL;
            public const int KtrBezK = (int)PropertiesEnum.KtrBezK;
            public const int KstBezL_1 = (int)PropertiesEnum.KstBezL_1;
            public const int KstBezK_1 = (int)PropertiesEnum.KstBezK_1;
            public const int KtrBezL_1 = (int)PropertiesEnum.KtrBezL_1;
            public const int KtrBezK_1 = (int)PropertiesEnum.KtrBezK_1;
            public const int FilialBez = (int)PropertiesEnum.FilialBez;
            public const int FilialBez_1 = (int)PropertiesEnum.FilialBez_1;
        }
        #endregion
    }
}
