namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Liefert eine Schnittstelle, um AfA-Tabellen einzuspielen bzw. zu loeschen.
    /// </summary>
    public interface IAfATabellen : System.IDisposable
    {    
        /// <summary>
        /// Einspielen aller AfA-Tabellen
        /// </summary>
        /// <returns> Statusmeldung</returns>
        bool AlleEinspielen();

        /// <summary>
        /// Einspielen ausgewaehlte AfA-Tabellen
        /// </summary>
        /// <returns> Statusmeldung</returns>
        bool AusgewaehlteEinspielen();

        /// <summary>
        /// Loeschen ausgewaehlte AfA-Tabelle   
        /// </summary>
        /// <param name="afaTabNR">Nummer der AfA-Tabelle</param>
        /// <returns> Statusmeldung</returns>
        bool AusgewaehlteLoeschen(int afaTabNR);

        /// <summary>
        /// Loeschen alle Afa-Tabellen
        /// </summary>
        /// <returns> Statusmeldung</returns>
        bool AlleLoeschen();
    }
}
