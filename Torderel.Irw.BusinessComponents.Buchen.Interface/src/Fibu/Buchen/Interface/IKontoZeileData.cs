/*
 * Holds display values for one account row. Most values are nullable, so an unknown number or
 * balance differs from zero, and each balance, local or foreign, pairs with a nullable char
 * marker.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public interface IKontoZeileData
    {
        void Clear();
        bool ShowSaldo { get; set; }
        KontoArt KontoArt { get; set; }
        int? Kontonummer { get; set; }
        string KontonummerDisplay { get; set; }
        string Kontobezeichnung { set; get; }
        string Kontobezeichnung2 { set; get; }
        string Waehrung { get; set; }
        decimal? Saldo { set; get; }
        char? SaldoSH { set; get; }
        decimal? FwSaldo { set; get; }
        char? FwSaldoSH { set; get; }
        string Fremdwaehrung { set; get; }
    }
}
