/*
 * The service that BuchungsbewegungsdatenService (012) implements; its members are that class's public operations.
 */
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// The two Exist members return a plain bool in ServiceResultValueBase, while the three Get
    /// members return an IList of records.
    /// </summary>
    public interface IBuchungsbewegungsdatenService
    {
        ServiceResultValueBase<bool> ExistKtobewegZumKontenbereich(Context context, BbKontenbereichParam param);
        ServiceResultValueBase<bool> ExistKtobewegZumFibuSachverhalt(Context context, BbFibuSachverhaltParam param);
        ServiceResultValueBase<IList<KtobewegFwGktoinfo>> GetKtobewegFwGktoinfoMitAbwWkz(Context context, BbFremdwKontoParam param);
        /// <summary>
        /// GetOffeneRechnungsposten and GetOffeneRechnungen take the same BbOffeneRechnungenParam
        /// but return different element types: Rechnungsposten here, OposRechnungsposten below.
        /// </summary>
        ServiceResultValueBase<IList<Rechnungsposten>> GetOffeneRechnungsposten(Context context, BbOffeneRechnungenParam param);
        ServiceResultValueBase<IList<OposRechnungsposten>> GetOffeneRechnungen(Context context, BbOffeneRechnungenParam param);
    }
}
