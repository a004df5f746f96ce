/*
 * The service that BuchungsstammdatenService (012) implements; its members are that class's public operations.
 */
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// The lookups return ServiceResultValueBase around one of three things: a bool check, a single
    /// account number as int, or a typed master-data list, each keyed by its own Bs parameter type.
    /// </summary>
    public interface IBuchungsstammdatenService
    {
        /// <summary>
        /// GetKontofunktion is overloaded, taking either BsKontenListeParam or BsHptfktListeParam.
        /// The compiler picks the overload from the static parameter type, and both return an
        /// IKrwTmpKtoFktList.
        /// </summary>
        ServiceResultValueBase<IKrwTmpKtoFktList> GetKontofunktion(Context context, BsKontenListeParam param);
        ServiceResultValueBase<IKrwTmpKtoFktList> GetKontofunktion(Context context, BsHptfktListeParam param);
        ServiceResultValueBase<bool> IsKontoMitHauptfunktion(Context context, BsKontoMitHptfktParam param);
        /// <summary>
        /// Takes BsKontenListeParam like the first GetKontofunktion overload, while the other
        /// account checks take BsKontoParam or BsKontoMitHptfktParam.
        /// </summary>
        ServiceResultValueBase<bool> IsKontoMitFremdwaehrung(Context context, BsKontenListeParam param);
        ServiceResultValueBase<bool> IsKontoInFaktor2Info(Context context, BsKontoParam param);
        ServiceResultValueBase<int> GetSammelkontonummer(Context context, BsSammelfunktionParam param);
        ServiceResultValueBase<bool> IsSammelkontoMitSteuersatz(Context context, BsKontoParam param);
        /// <summary>
        /// GetBUSchluesselStammdaten and GetBUSchluesselauswahl share BsBuschlParam but return
        /// different list types.
        /// </summary>
        ServiceResultValueBase<BUSchluesselStammdatenList> GetBUSchluesselStammdaten(Context context, BsBuschlParam param);
        ServiceResultValueBase<UstSchluesselStammdatenList> GetUstSchluesselStammdaten(Context context, BsUstschlParam param);
        ServiceResultValueBase<BUSchluesselauswahlList> GetBUSchluesselauswahl(Context context, BsBuschlParam param);
        ServiceResultValueBase<FunktionsstammdatenList> GetFunktionsstammdaten(Context context, BsFunktionParam param);
        ServiceResultValueBase<FsdtStammdatenList> GetFsdtStammdaten(Context context, BsFsdtParam param);
        ServiceResultValueBase<FsdeStammdatenList> GetFsdeStammdaten(Context context, BsFsdeParam param);
    }
}
