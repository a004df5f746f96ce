using System;


namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Parameter zur Finreinformationsermittlung für Stapel.
    /// </summary>
    [Serializable]
    public class FinReInfoTsParams : Torderel.Irw.Kernel.ServiceParametersBase
    {
        #region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        public FinReInfoTsParams()
        {   
            // Prüfergebnisumfang: Fehler, Hinweise und Fenster.
            Vv2PrfErgUmfang = Pruefergebnisumfang.FehlerUndHinweiseUndFenster;
            // Verarbeitung als neu erfasster Beleg.
            BuchVerarbModus = BuchVerarbModusTyp.ModusBelegNeuErfasst;            
        }
        #endregion

        /// <summary>
        /// Der Transferstapel.
        /// </summary>
        public TransferStapel TransferStapel { get; set; }
        /// <summary>
        /// Sonstiges Einzahlungskonto (D_Stapel.D_BNR_EinzKtoOrig.
        /// </summary>
        public int SonstEinzahlKtonr { get; set; }
        /// <summary>
        /// Sonstige Einzahlungskostenstelle 1 (D_Stapel.D_BNR_EinzKostOrig).
        /// </summary>
        public string SonstEinzahlKost1 { get; set; }
        /// <summary>
        /// Sonstige Einzahlungskostenstelle 2 (D_Stapel.D_BNR_EinzKost2Orig).
        /// </summary>
        public string SonstEinzahlKost2 { get; set; }
        /// <summary>
        /// Sonstige Auszahlungskonto (D_Stapel.D_BNR_AuszKtoOrig).
        /// </summary>
        public int SonstAuszahlKtonr { get; set; }
        /// <summary>
        /// Sonstige Auszahlungskostenstelle 1 (D_Stapel.D_BNR_AuszKostOrig).
        /// </summary>
        public string SonstAuszahlKost1 { get; set; }
        /// <summary>
        /// Sonstige Auszahlungskostenstelle 2 (D_Stapel.D_BNR_AuszKost2Orig).
        /// </summary>
        public string SonstAuszahlKost2 { get; set; }
        /// <summary>
        /// Prüfergebnisumfang.
        /// </summary>
        public Pruefergebnisumfang Vv2PrfErgUmfang { get; set; }
        /// <summary>
        /// Buchungsverarbeitungsmodus.
        /// </summary>
        public BuchVerarbModusTyp BuchVerarbModus { get; set; }        
    }
}
