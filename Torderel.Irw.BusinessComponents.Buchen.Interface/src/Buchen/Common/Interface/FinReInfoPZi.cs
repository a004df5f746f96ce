using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Parameter zur Finreinformationsermittlung für Zahlungen (Zi.-Stapelebene).
    /// </summary>
    [Serializable]
    public class FinReInfoPZi : Torderel.Irw.Kernel.ServiceParametersBase
    {
        /// <summary>
        /// Sachkonto, auf das die Rechnungsaufteilung gebucht wurde.
        /// </summary>
        public int RechnungSachkonto { get; set; }
        /// <summary>
        /// Stapelidentifikator zur Rechnung.
        /// </summary>
        public int RechnungStapelId { get; set; }
        /// <summary>
        /// Belegidentifikator zur Rechnung.
        /// </summary>
        public int RechnungBelegId { get; set; }
        /// <summary>
        /// Zahldatum.
        /// </summary>
        public System.DateTime ZahlDatum { get; set; }
        /// <summary>
        /// Sollhaben-Kennzeichen auf dem Zahlungsflusskonto.
        /// </summary>
        public char SollHabenKzZahlflussKto { get; set; }
        /// <summary>
        /// BU-Schlüssel des Zahlungsflusskontos.
        /// </summary>
        public short BuSchluesselZahlflussKto { get; set; }
        /// <summary>
        /// Stapelidentifikator der zu prüfenden ZI.
        /// </summary>
        public int ZahlungStapelId { get; set; }
        /// <summary>
        /// Belegidentifikator der zu prüfenden ZI.
        /// </summary>
        public int ZahlungBelegId { get; set; }
        /// <summary>
        /// Effektiver Jahresanfang.
        /// </summary>
        public int BuchungsjahrBeginn { get; set; }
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
    }
}
