/*
 * Four nullable flags for one account, so each can be true, false or null.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface.Business
{
    public interface ISammelzahlungKontoInfo
    {
        bool? IsSkontoSammelkonto { get; set; }
        bool? IsPersonenkonto { get; set; }
        bool? IsGeldkonto { get; set; }
        bool? IsOposkonto { get; set; }
    }
}
