// Stand-in for the system component's environment constants.

namespace Torderel.Irw.SystemComponents.Common.Interface
{
    public static class EnvironmentConstants
    {
        public enum Component
        {
            JAOeffentlBilanz,
            Bestandsmanager,
            SStandarddaten,
            /// <summary>The standard data component under its short name (the standard-data update's import path).</summary>
            STDDATEN = SStandarddaten,
            RechnungswesenStandarddaten
        }

        /// <summary>Data categories the environment knows paths for (Bestandsmanager).</summary>
        public enum DataCategory
        {
            CategoryTransferObject
        }
    }
}
