/*
 * The service that BuchungsnachverarbeiterService (012) implements; its members are that class's public operations.
 */
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// All six operations take the same BuchungsnachverarbeiterParams, so one parameter object can
    /// drive each step, and five of them return ServiceResultRefreshInfoBase.
    /// </summary>
    public interface IBuchungsnachverarbeiterService
    {
        ServiceResultRefreshInfoBase VorlaeufigeStapelNeuVerarbeiten(Context context, BuchungsnachverarbeiterParams param);
        ServiceResultRefreshInfoBase VorlaeufigeStapelIntegrieren(Context context, BuchungsnachverarbeiterParams param);
        ServiceResultRefreshInfoBase GetrenntenBestandIntegrieren(Context context, BuchungsnachverarbeiterParams param);
        ServiceResultRefreshInfoBase OposNachverarbeiten(Context context, BuchungsnachverarbeiterParams param);
        ServiceResultRefreshInfoBase NabuNachverarbeiten(Context context, BuchungsnachverarbeiterParams param);
        /// <summary>
        /// Its result type is ServiceResultErrorContainerBase rather than
        /// ServiceResultRefreshInfoBase, the only such return among the six.
        /// </summary>
        ServiceResultErrorContainerBase MittelbewirtschaftungAbgleichen(Context context, BuchungsnachverarbeiterParams param);
    }
}
