/*
 * The service that BelegerweiterungsdatenService (012) implements; its members are that class's public operations.
 */
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBelegerweiterungsdatenService
    {
        ServiceResultRefreshInfoBase InsertKostDispoinfos(Context context, StandarderweiterungsParams param);
        ServiceResultRefreshInfoBase DeleteKostDispoinfos(Context context, StandarderweiterungsParams param);
    }
}
