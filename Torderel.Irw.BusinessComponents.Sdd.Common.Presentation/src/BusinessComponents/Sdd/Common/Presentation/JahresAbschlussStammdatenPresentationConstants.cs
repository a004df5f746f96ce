/*
 * Gathers the resource keys of the annual-closing master-data view in one internal static class,
 * so that code refers to a short field name instead of repeating the long key. Each value is a
 * const, so the compiler copies it into every caller. After a value changes, every assembly that
 * reads it must be rebuilt before it sees the new key. Renaming a field leaves the key unchanged,
 * while editing the string changes which entry is addressed.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    [ExcludeFromCodeCoverage]
    [DebuggerStepThrough]
    static class JahresAbschlussStammdatenPresentationConstants
    {
        public const string Title = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdatenTitle";

        public const string CaptionBearbeitungsform = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdatenCaptionBearbeitungsform";
        public const string CaptionVorjahreswerte = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdatenCaptionVorjahreswerte";
        public const string CaptionZuordnungstabJahresabschl = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdatenCaptionZuordnungstabJahresabschl";
        public const string CaptionZuordnungstabelleVersAnz = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdatenCaptionZuordnungstabelleVersAnz";
        public const string CaptionBeschreibenderTextBilanz = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdatenCaptionBeschreibenderTextBilanz";
        public const string CaptionSSFP = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdatenCaptionSSFP";

        public const string HeaderZOT = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdatenZOTHeader";
        public const string HeaderZOTDescription = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdatenZOTDescription";

        /// <summary>
        /// These two keys leave out the JahresAbschlussStammdaten part that their neighbours carry,
        /// so a search for that prefix in the resource entries will not find them.
        /// </summary>
        public const string CaptionArtDerAbschlussarbeiten = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionArtDerAbschlussarbeiten";
        public const string CaptionAbschlussMonat = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionAbschlussMonat";
        public const string CaptionKleinunternehmer = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdatenCaptionKleinunternehmer";


        /// <summary>
        /// This key puts a dot between JahresAbschlussStammdaten and the name instead of joining
        /// them, as the two hint keys below also do.
        /// </summary>
        public const string EmpfBilanzKonsolidierung = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdaten.EmpfBilanzKonsolidierung";

        public const string ReferenceInfoHint = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdaten.ReferenceInfoHint";
        public const string ReferenceWarningHint = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdaten.ReferenceWarningHint";
    }
}
