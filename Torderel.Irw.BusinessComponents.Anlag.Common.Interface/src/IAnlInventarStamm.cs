using System;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInventarStamm: IBaseObject
    {
        #region Properties
        /// <summary> 
        /// Gets/Sets the property MdtId. 
        /// </summary> 
        int MdtId { get; set; }


        /// <summary> 
        /// Gets/Sets the property Bereich. 
        /// </summary> 
        short Bereich { get; set; }


        /// <summary> 
        /// Gets/Sets the property WjId. 
        /// </summary> 
        short WjId { get; set; }


        /// <summary> 
        /// Gets/Sets the property WgId. 
        /// </summary> 
        int WgId { get; set; }


        /// <summary> 
        /// Gets/Sets the property AbgWj. 
        /// </summary> 
        short AbgWj { get; set; }


        /// <summary> 
        /// Gets/Sets the property AbMengeVj. 
        /// </summary> 
        int? AbMengeVj { get; set; }


        /// <summary> 
        /// Gets/Sets the property AendDat. 
        /// </summary> 
        DateTime? AendDat { get; set; }


        /// <summary> 
        /// Gets/Sets the property AfaArt. 
        /// </summary> 
        short AfaArt { get; set; }


        /// <summary> 
        /// Gets/Sets the property AfaArtAlt. 
        /// </summary> 
        short? AfaArtAlt { get; set; }


        /// <summary> 
        /// Gets/Sets the property AfaAusweis. 
        /// </summary> 
        char AfaAusweis { get; set; }


        /// <summary> 
        /// Gets/Sets the property AfaBeg. 
        /// </summary> 
        DateTime? AfaBeg { get; set; }


        /// <summary> 
        /// Gets/Sets the property AhkMinus. 
        /// </summary> 
        decimal? AhkMinus { get; set; }


        /// <summary> 
        /// Gets/Sets the property AfaBegNa. 
        /// </summary> 
        string AfaBegNa { get; set; }


        /// <summary> 
        /// Gets/Sets the property AfaProz. 
        /// </summary> 
        decimal? AfaProz { get; set; }


        /// <summary> 
        /// Gets/Sets the property AfsBez. 
        /// </summary> 
        string AfsBez { get; set; }


        /// <summary> 
        /// Gets/Sets the property AhkBetragWjBeg. 
        /// </summary> 
        decimal? AhkBetragWjBeg { get; set; }


        /// <summary> 
        /// Gets/Sets the property AhkBetragWjEnd. 
        /// </summary> 
        decimal? AhkBetragWjEnd { get; set; }


        /// <summary> 
        /// Gets/Sets the property AhkDatum. 
        /// </summary> 
        DateTime AhkDatum { get; set; }


        /// <summary> 
        /// Gets/Sets the property AhkPlus. 
        /// </summary> 
        decimal? AhkPlus { get; set; }


        /// <summary> 
        /// Gets/Sets the property Basiswert. 
        /// </summary> 
        decimal? Basiswert { get; set; }


        /// <summary> 
        /// Gets/Sets the property BasiswertAbgang. 
        /// </summary> 
        decimal? BasiswertAbgang { get; set; }


        /// <summary> 
        /// Gets/Sets the property BasiswertZugang. 
        /// </summary> 
        decimal? BasiswertZugang { get; set; }


        /// <summary> 
        /// Gets/Sets the property BescheidDat1. 
        /// </summary> 
        DateTime? BescheidDat1 { get; set; }


        /// <summary> 
        /// Gets/Sets the property BescheidDat2. 
        /// </summary> 
        DateTime? BescheidDat2 { get; set; }


        /// <summary> 
        /// Gets/Sets the property Bestelldatum. 
        /// </summary> 
        DateTime? Bestelldatum { get; set; }


        /// <summary> 
        /// Gets/Sets the property Bmgl. 
        /// </summary> 
        decimal? Bmgl { get; set; }


        /// <summary> 
        /// Gets/Sets the property BmglDat. 
        /// </summary> 
        DateTime? BmglDat { get; set; }


        /// <summary> 
        /// Gets/Sets the property BmglNd. 
        /// </summary> 
        int? BmglNd { get; set; }


        /// <summary> 
        /// Gets/Sets the property BmglProz. 
        /// </summary> 
        decimal? BmglProz { get; set; }


        /// <summary> 
        /// Gets/Sets the property BuchungSoPo. 
        /// </summary> 
        char BuchungSoPo { get; set; }


        /// <summary> 
        /// Gets/Sets the property DruckDat. 
        /// </summary> 
        DateTime? DruckDat { get; set; }


        /// <summary> 
        /// Gets/Sets the property ErAfaAhkProzLj. 
        /// </summary> 
        decimal? ErAfaAhkProzLj { get; set; }


        /// <summary> 
        /// Gets/Sets the property ErAfaLj. 
        /// </summary> 
        decimal? ErAfaLj { get; set; }


        /// <summary> 
        /// Gets/Sets the property ErhVoll. 
        /// </summary> 
        char ErhVoll { get; set; }


        /// <summary> 
        /// Gets/Sets the property ErlAfaArt. 
        /// </summary> 
        string ErlAfaArt { get; set; }


        /// <summary> 
        /// Gets/Sets the property Festwert. 
        /// </summary> 
        decimal? Festwert { get; set; }


        /// <summary> 
        /// Gets/Sets the property FestwertAlt. 
        /// </summary> 
        decimal? FestwertAlt { get; set; }


        /// <summary> 
        /// Gets/Sets the property FilialNr. 
        /// </summary> 
        int? FilialNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property FlagAbzugFoerd. 
        /// </summary> 
        char? FlagAbzugFoerd { get; set; }


        /// <summary> 
        /// Gets/Sets the property FlagAfaBeg. 
        /// </summary> 
        string FlagAfaBeg { get; set; }


        /// <summary> 
        /// Gets/Sets the property FlagAfaRech. 
        /// </summary> 
        char FlagAfaRech { get; set; }


        /// <summary> 
        /// Gets/Sets the property FlagFehler. 
        /// </summary> 
        char? FlagFehler { get; set; }


        /// <summary> 
        /// Gets/Sets the property FlagFilialUmbu. 
        /// </summary> 
        char FlagFilialUmbu { get; set; }


        /// <summary> 
        /// Gets/Sets the property FlagJUE. 
        /// </summary> 
        char FlagJUE { get; set; }


        /// <summary> 
        /// Gets/Sets the property FlagKontoUmb. 
        /// </summary> 
        char FlagKontoUmb { get; set; }


        /// <summary> 
        /// Gets/Sets the property FlagKstUmbu. 
        /// </summary> 
        char FlagKstUmbu { get; set; }


        /// <summary> 
        /// Gets/Sets the property FlagKtrUmbu. 
        /// </summary> 
        char FlagKtrUmbu { get; set; }


        /// <summary> 
        /// Gets/Sets the property Flags. 
        /// </summary> 
        object Flags { get; set; }


        /// <summary> 
        /// Gets/Sets the property FlagUmstellung. 
        /// </summary> 
        char FlagUmstellung { get; set; }


        /// <summary> 
        /// Gets/Sets the property FlagZugang. 
        /// </summary> 
        char FlagZugang { get; set; }


        /// <summary> 
        /// Gets/Sets the property FreieAfaText. 
        /// </summary> 
        string FreieAfaText { get; set; }


        /// <summary> 
        /// Gets/Sets the property GesAbMenge. 
        /// </summary> 
        int? GesAbMenge { get; set; }


        /// <summary> 
        /// Gets/Sets the property GesNd. 
        /// </summary> 
        int? GesNd { get; set; }


        /// <summary> 
        /// Gets/Sets the property GlAfaBetrag. 
        /// </summary> 
        decimal? GlAfaBetrag { get; set; }


        /// <summary> 
        /// Gets/Sets the property HerArt. 
        /// </summary> 
        string HerArt { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndAnBwG1. 
        /// </summary> 
        decimal? IndAnBwG1 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndAnBwG2. 
        /// </summary> 
        decimal? IndAnBwG2 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndAnDat1. 
        /// </summary> 
        DateTime? IndAnDat1 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndAnDat2. 
        /// </summary> 
        DateTime? IndAnDat2 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndTabNr. 
        /// </summary> 
        string IndTabNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property InventarBez. 
        /// </summary> 
        string InventarBez { get; set; }


        /// <summary> 
        /// Gets/Sets the property InventarNr. 
        /// </summary> 
        string InventarNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property InvGedruckt. 
        /// </summary> 
        char InvGedruckt { get; set; }


        /// <summary> 
        /// Gets/Sets the property JaAbMenge. 
        /// </summary> 
        int? JaAbMenge { get; set; }


        /// <summary> 
        /// Gets/Sets the property KontoNr. 
        /// </summary> 
        int KontoNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property KstAend. 
        /// </summary> 
        char KstAend { get; set; }


        /// <summary> 
        /// Gets/Sets the property KstNr. 
        /// </summary> 
        string KstNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property KtrAend. 
        /// </summary> 
        char KtrAend { get; set; }


        /// <summary> 
        /// Gets/Sets the property KtrNr. 
        /// </summary> 
        string KtrNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property LEinheitBez. 
        /// </summary> 
        string LEinheitBez { get; set; }


        /// <summary> 
        /// Gets/Sets the property LEinheitBj. 
        /// </summary> 
        decimal? LEinheitBj { get; set; }


        /// <summary> 
        /// Gets/Sets the property LEinheitNd. 
        /// </summary> 
        decimal? LEinheitNd { get; set; }


        /// <summary> 
        /// Gets/Sets the property LEinheitPreis. 
        /// </summary> 
        decimal? LEinheitPreis { get; set; }


        /// <summary> 
        /// Gets/Sets the property LEinheitVerbr. 
        /// </summary> 
        decimal? LEinheitVerbr { get; set; }


        /// <summary> 
        /// Gets/Sets the property Limit7b. 
        /// </summary> 
        decimal? Limit7b { get; set; }


        /// <summary> 
        /// Gets/Sets the property Menge. 
        /// </summary> 
        decimal? Menge { get; set; }


        /// <summary> 
        /// Gets/Sets the property Nachholung. 
        /// </summary> 
        decimal? Nachholung { get; set; }


        /// <summary> 
        /// Gets/Sets the property NAfaVj. 
        /// </summary> 
        decimal? NAfaVj { get; set; }


        /// <summary> 
        /// Gets/Sets the property NAfaWjEnd. 
        /// </summary> 
        decimal? NAfaWjEnd { get; set; }


        /// <summary> 
        /// Gets/Sets the property RestBegZeit. 
        /// </summary> 
        short? RestBegZeit { get; set; }


        /// <summary> 
        /// Gets/Sets the property Restwert. 
        /// </summary> 
        decimal? Restwert { get; set; }


        /// <summary> 
        /// Gets/Sets the property SAfaArt. 
        /// </summary> 
        short? SAfaArt { get; set; }


        /// <summary> 
        /// Gets/Sets the property SAfaAufgeloeVj. 
        /// </summary> 
        decimal? SAfaAufgeloeVj { get; set; }


        /// <summary> 
        /// Gets/Sets the property SAfaAufgeVj. 
        /// </summary> 
        decimal? SAfaAufgeVj { get; set; }


        /// <summary> 
        /// Gets/Sets the property SAfaAufzuLj. 
        /// </summary> 
        decimal? SAfaAufzuLj { get; set; }


        /// <summary> 
        /// Gets/Sets the property SAfaBerueck. 
        /// </summary> 
        char? SAfaBerueck { get; set; }


        /// <summary> 
        /// Gets/Sets the property SAfaGes. 
        /// </summary> 
        decimal? SAfaGes { get; set; }


        /// <summary> 
        /// Gets/Sets the property SAfaGesProz. 
        /// </summary> 
        decimal? SAfaGesProz { get; set; }


        /// <summary> 
        /// Gets/Sets the property SAfaWjEnd. 
        /// </summary> 
        decimal? SAfaWjEnd { get; set; }


        /// <summary> 
        /// Gets/Sets the property Schrottwert. 
        /// </summary> 
        decimal? Schrottwert { get; set; }


        /// <summary> 
        /// Gets/Sets the property SchrottwertAlt. 
        /// </summary> 
        decimal? SchrottwertAlt { get; set; }


        /// <summary> 
        /// Gets/Sets the property StWertWjBeg. 
        /// </summary> 
        decimal? StWertWjBeg { get; set; }


        /// <summary> 
        /// Gets/Sets the property StWertWjEnd. 
        /// </summary> 
        decimal? StWertWjEnd { get; set; }


        /// <summary> 
        /// Gets/Sets the property UebDegLin. 
        /// </summary> 
        char? UebDegLin { get; set; }


        /// <summary> 
        /// Gets/Sets the property VersArt. 
        /// </summary> 
        short? VersArt { get; set; }


        /// <summary> 
        /// Gets/Sets the property VersWert. 
        /// </summary> 
        decimal? VersWert { get; set; }


        /// <summary> 
        /// Gets/Sets the property VmstBerBasis. 
        /// </summary> 
        decimal? VmstBerBasis { get; set; }


        /// <summary> 
        /// Gets/Sets the property VmstBerProz. 
        /// </summary> 
        decimal? VmstBerProz { get; set; }


        /// <summary> 
        /// Gets/Sets the property VmstZeileVA. 
        /// </summary> 
        short? VmstZeileVA { get; set; }


        /// <summary> 
        /// Gets/Sets the property WbwWjBeg. 
        /// </summary> 
        decimal? WbwWjBeg { get; set; }


        /// <summary> 
        /// Gets/Sets the property WbwWjEnd. 
        /// </summary> 
        decimal? WbwWjEnd { get; set; }


        /// <summary> 
        /// Gets/Sets the property WertPap. 
        /// </summary> 
        string WertPap { get; set; }


        /// <summary> 
        /// Gets/Sets the property WirkGlAfaBetrag. 
        /// </summary> 
        char WirkGlAfaBetrag { get; set; }


        /// <summary> 
        /// Gets/Sets the property Zeitwert. 
        /// </summary> 
        decimal? Zeitwert { get; set; }


        /// <summary> 
        /// Gets/Sets the property ZugangMinus. 
        /// </summary> 
        decimal? ZugangMinus { get; set; }


        /// <summary> 
        /// Gets/Sets the property ZugangPlus. 
        /// </summary> 
        decimal? ZugangPlus { get; set; }


        /// <summary> 
        /// Gets/Sets the property ZusGlAfS. 
        /// </summary> 
        decimal? ZusGlAfS { get; set; }


        /// <summary> 
        /// Gets/Sets the property AnfJuebDat. 
        /// </summary> 
        DateTime? AnfJuebDat { get; set; }


        /// <summary> 
        /// Gets/Sets the property EndJuebDat. 
        /// </summary> 
        DateTime? EndJuebDat { get; set; }


        /// <summary> 
        /// Gets/Sets the property Simuliert. 
        /// </summary> 
        char Simuliert { get; set; }


        /// <summary> 
        /// Gets/Sets the property Trennmarke. 
        /// </summary> 
        string Trennmarke { get; set; }


        /// <summary> 
        /// Gets/Sets the property AbwAhkBetrag. 
        /// </summary> 
        decimal? AbwAhkBetrag { get; set; }


        /// <summary> 
        /// Gets/Sets the property Basisjahr. 
        /// </summary> 
        short? Basisjahr { get; set; }


        /// <summary> 
        /// Gets/Sets the property Rundung. 
        /// </summary> 
        char? Rundung { get; set; }


        /// <summary> 
        /// Gets/Sets the property AnhalteProz. 
        /// </summary> 
        decimal? AnhalteProz { get; set; }


        /// <summary> 
        /// Gets/Sets the property KalkZins. 
        /// </summary> 
        decimal? KalkZins { get; set; }


        /// <summary> 
        /// Gets/Sets the property KalkZinsBetrag. 
        /// </summary> 
        decimal? KalkZinsBetrag { get; set; }


        /// <summary> 
        /// Gets/Sets the property ImportKz. 
        /// </summary> 
        short? ImportKz { get; set; }


        /// <summary> 
        /// Gets/Sets the property AntAfa. 
        /// </summary> 
        decimal? AntAfa { get; set; }


        /// <summary> 
        /// Gets/Sets the property LieferantenNr. 
        /// </summary> 
        int? LieferantenNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property BuSchluessel. 
        /// </summary> 
        short? BuSchluessel { get; set; }


        /// <summary> 
        /// Gets/Sets the property BuSatz. 
        /// </summary> 
        decimal? BuSatz { get; set; }


        /// <summary> 
        /// Gets/Sets the property Bezugsgroesse1. 
        /// </summary> 
        string Bezugsgroesse1 { get; set; }


        /// <summary> 
        /// Gets/Sets the property Bezugsgroesse2. 
        /// </summary> 
        string Bezugsgroesse2 { get; set; }


        /// <summary> 
        /// Gets/Sets the property Bezugswert1. 
        /// </summary> 
        decimal? Bezugswert1 { get; set; }


        /// <summary> 
        /// Gets/Sets the property Bezugswert2. 
        /// </summary> 
        decimal? Bezugswert2 { get; set; }


        /// <summary> 
        /// Gets/Sets the property RueckId. 
        /// </summary> 
        int? RueckId { get; set; }


        /// <summary> 
        /// Gets/Sets the property InventurDatum. 
        /// </summary> 
        DateTime? InventurDatum { get; set; }


        /// <summary> 
        /// Gets/Sets the property Einheit. 
        /// </summary> 
        string Einheit { get; set; }


        /// <summary> 
        /// Gets/Sets the property SerienNr. 
        /// </summary> 
        string SerienNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property VertragsNr. 
        /// </summary> 
        string VertragsNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property Standort. 
        /// </summary> 
        string Standort { get; set; }


        /// <summary> 
        /// Gets/Sets the property NutzungsArt. 
        /// </summary> 
        string NutzungsArt { get; set; }


        /// <summary> 
        /// Gets/Sets the property FlurNr. 
        /// </summary> 
        string FlurNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property Preis. 
        /// </summary> 
        decimal? Preis { get; set; }


        /// <summary> 
        /// Gets/Sets the property NeuGebraucht. 
        /// </summary> 
        string NeuGebraucht { get; set; }


        /// <summary> 
        /// Gets/Sets the property Verknuepfung. 
        /// </summary> 
        string Verknuepfung { get; set; }


        /// <summary> 
        /// Gets/Sets the property BuchSoAbschrBetrag. 
        /// </summary> 
        char BuchSoAbschrBetrag { get; set; }


        /// <summary> 
        /// Gets/Sets the property UstObjekt. 
        /// </summary> 
        short UstObjekt { get; set; }


        /// <summary> 
        /// Gets/Sets the property GeplAhkUeb. 
        /// </summary> 
        decimal? GeplAhkUeb { get; set; }


        /// <summary> 
        /// Gets/Sets the property RueckUeb. 
        /// </summary> 
        decimal? RueckUeb { get; set; }


        /// <summary> 
        /// Gets/Sets the property RueckBez. 
        /// </summary> 
        string RueckBez { get; set; }


        /// <summary> 
        /// Gets/Sets the property InventarZweck. 
        /// </summary> 
        short InventarZweck { get; set; }


        /// <summary> 
        /// Gets/Sets the property InvestId. 
        /// </summary> 
        int? InvestId { get; set; }


        /// <summary> 
        /// Gets/Sets the property LieferantenNrAlt. 
        /// </summary> 
        int? LieferantenNrAlt { get; set; }


        /// <summary> 
        /// Gets/Sets the property KontoNrAlt. 
        /// </summary> 
        int? KontoNrAlt { get; set; }


        /// <summary> 
        /// Gets/Sets the property BerechWjAnfNeu. 
        /// </summary> 
        char BerechWjAnfNeu { get; set; }


        /// <summary> 
        /// Gets/Sets the property InvGuid. 
        /// </summary> 
        Guid? InvGuid { get; set; }
       #endregion

        IAnlInventarStamm Clone();
        IAnlInventarStamm Copy();

        bool Equals(IAnlInventarStamm obj);
    }
}
