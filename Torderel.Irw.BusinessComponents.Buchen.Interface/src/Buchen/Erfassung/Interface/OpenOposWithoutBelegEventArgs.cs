/*
 * Plain data holders for booking open items. One object bundles what the booking manager needs,
 * one holds split settings, and one holds the flags that choose which booking path starts next.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public class OposBuchenManagerParam
    {
        public ISiOposZahlungen SiOposZahlungen { get; set; }
        /// <summary>
        /// Delegates instead of values, so the receiver reads the current document, record,
        /// extension or input each time it invokes one. A delegate left null throws
        /// NullReferenceException when invoked.
        /// </summary>
        public Func<IBeleg> Beleg { get; set; }
        public Func<IBelegsatz> Belegsatz { get; set; }
        public Func<IStandardErweiterung> StandardErweiterung { get; set; }
        public bool ShowRuecklastschriftDialog { get; set; }
        public AufteilungParam AufteilungParam { get; set; }
        /// <summary>
        /// Unlike the delegates, this key is taken as a value at the time the object is filled.
        /// </summary>
        public BelegKey KontenklaerungBelegKey { get; set; }
        public Torderel.Irw.BusinessComponents.Buchen.Common.Interface.VorschlagType VorschlagType { get; set; }
        public Func<IOposEingabe> OposEingabe { get; set; }
    }
    /// <summary>
    /// Split settings: the cash-discount switch, the discount percentage, the total turnover, the
    /// debit/credit marker, the booking key and whether the entry line was already filled in.
    /// </summary>
    public class AufteilungParam
    {
        public bool KzSkontoautomatik { get; set; }
        public decimal SkontoProzWert { get; set; }
        public decimal GesUmsatz { get; set; }
        /// <summary>
        /// A single char marker; its default is '\0' when unset.
        /// </summary>
        public char SollHaben { get; set; }
        public short BuSchluessel { get; set; }
        public bool BuchungszeileVorbelegt { get; set; }
    }
    /// <summary>
    /// Three independent flags with no rule between them, so several can be true at once and the
    /// caller decides the order.
    /// </summary>
    public class BuchkreisResult
    {
        public bool StartZahlungenBuchen { get; set; }
        public bool StartRechnungenBuchen { get; set; }
        public bool ShowOposAuswahl { get; set; }

    }

}
