/*
 * The service that BuchungsanalyseService (012) implements; its members are that class's public operations.
 */
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// Every member takes the caller's Context plus its own parameter type and answers with a bool
    /// wrapped in ServiceResultValueErrorContainerBase, so callers get a value and an error part
    /// from one result.
    /// </summary>
    public interface IBuchungsanalyseService
    {
        ServiceResultValueErrorContainerBase<bool> IsFibuFunktionsanlageMoeglich(Context context, BaFibuFunktionParam param);
        /// <summary>
        /// Takes the same BaFibuFunktionParam as the creation check above, so one parameter object
        /// can be passed to both.
        /// </summary>
        ServiceResultValueErrorContainerBase<bool> IsFibuFunktionsloeschungMoeglich(Context context, BaFibuFunktionParam param);
        ServiceResultValueErrorContainerBase<bool> IsFaktor2AnlageMoeglich(Context context, BaFaktor2InfoParam param);
        ServiceResultValueErrorContainerBase<bool> IsFremdwaehrungskontoanlageMoeglich(Context context, BaFremdwKontoParam param);
        ServiceResultValueErrorContainerBase<bool> IsBelegdatumImStapelErlaubt(Context context, BaBelegdatumParam param);
    }
}
