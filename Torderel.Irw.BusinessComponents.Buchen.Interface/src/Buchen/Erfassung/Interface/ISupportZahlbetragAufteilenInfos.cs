/*
 * Payment-amount split figures: discount and remaining amount as decimals, each with its own
 * currency string, so the two can be set to different currencies.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public interface ISupportZahlbetragAufteilenInfos
    {
        string SkontiWaehrung
        {
            get;
            set;
        }

        decimal Skonti
        {
            get;
            set;
        }

        string RestbetragWaehrung
        {
            get;
            set;
        }

        decimal Restbetrag
        {
            get;
            set;
        }
    }
}
