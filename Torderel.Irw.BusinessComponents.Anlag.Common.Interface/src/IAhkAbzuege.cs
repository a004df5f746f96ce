namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Liefert eine Schnittstelle, um AHK-Abzugs-EOs [NUR SAM] zu erzeugen bzw. anzupassen.
    /// </summary>
    public interface IAhkAbzuege : System.IDisposable
    {
        /// <summary>
        /// Beschriftung
        /// </summary>
        string Beschriftung { get; set; }

        /// <summary>
        /// Fehler-Code bei Anlegen/Aendern
        /// </summary>
        short ErrorCode { get; set; }

        /// <summary>
        /// WG-ID der neuen/geaenderten WG
        /// </summary>
        long WgId { get; set; }

        /// <summary>
        /// Anlegen eines neuen Sammelpostens nach § 6b
        /// </summary>
        void DoModalNeu6b();

        /// <summary>
        /// Anlegen eines neuen Sammelpostens zuschussgefördert
        /// </summary>
        void DoModalNeuZuschuss();

        /// <summary>
        /// Anlegen eines neuen individuellen Sammelpostens
        /// </summary>
        void DoModalNeuIndiv();

        /// <summary>
        /// Aendern-Aufruf der Erfassung §6b/zuschuss/IND
        /// </summary>
        void DoModalAendern();

        /// <summary>
        /// Anlegen eines neuen Sammelpostens nach §7g
        /// </summary>
        void DoModalNeu7g();

        /// <summary>
        /// Anlegen eines neuen Sammelpostens nach §7a
        /// </summary>
        void DoModalNeu7a();

        /// <summary>
        /// Loeschen des AhKblock und der zugehoerigen Abbuchungen/Abzuege
        /// </summary>
        void AhkAbzugLoeschen();
    }
}
