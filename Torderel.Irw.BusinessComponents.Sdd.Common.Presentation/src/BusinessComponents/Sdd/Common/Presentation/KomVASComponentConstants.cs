/*
 * Holds five component id strings for the KommVAS module family: one ComponentId for the base
 * module and four others. They are plain ids, not localization keys, and differ only in the last
 * digit.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    #region Declarations

    using System.Diagnostics.CodeAnalysis;
    #endregion

    [ ExcludeFromCodeCoverage ]
    static class KomVASComponentConstants
    {
        #region Constants: public

        public const string KommVAS_Grundmodul_ComponentId = "AK001000";
        public const string KommVAS_KommunaleAbgaben = "AK001001";
        public const string KommVAS_Forderungswesen = "AK001002";
        public const string KommVAS_UEBERWACHUNG = "AK001003";
        public const string KommVAS_HHP = "AK001004";

        #endregion Constants: public
    }
}
