/*
 * Filter settings for the IBuchungssatzService queries; IBuchungssatzService.CreateParams returns
 * a default instance.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public interface IBuchungssatzParams
    {
        int? KontoNummer { get; set; }
        char? SollHabenKennz { get; set; }
        decimal? Umsatz { get; set; }
        string Belegnummer { get; set; }
        short? EBKennzeichen { get; set; }
        /// <summary>
        /// Unlike the nullable filters around it, Belegdatum cannot be null, so it always holds
        /// some date.
        /// </summary>
        DateTime Belegdatum { get; set; }
        int? Stapelidentifikator { get; set; }
        int? Belegidentifikator { get; set; }
        bool GrundbuchungOnly { get; set; }

        short? Belegkategorie { get; set; }
        bool UseSmartList { get; set; }


    }
}
