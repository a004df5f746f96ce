using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    #region ZiConverterConstants
    /// <summary>
    /// Stellt Konstanten bereit, die im ZI-Converter verwendet werden.
    /// </summary>
    internal static class ZiConverterConstants
    {
        #region D_Abweichende_UStArtConstants
        /// <summary>
        /// Diese Klasse enthält die Werte für D_Abweichende_UStArt.
        /// </summary>
        internal static class D_Abweichende_UStArtConstants  // D_D_Abweichende_UStArt darum sprechender denn nur "UStArt".
        {
            /// <summary>
            /// D_Abweichende_UStArt (Soll)
            /// </summary>
            internal const string Sollversteuerung = "Soll";

            /// <summary>
            /// D_Abweichende_UStArt (Ist)
            /// </summary>
            internal const string Istversteuerung = "Ist";

            /// <summary>
            /// D_Abweichende_UStArt (Pausch)
            /// </summary>
            internal const string Pauschalierung = "Pausch";

            /// <summary>
            /// D_Abweichende_UStArt (Ist-Zahlung)
            /// </summary>
            internal const string Istversteuerung_Vorsteuerabzug_Bei_Zahlung = "Ist-Zahlung";
        }
        #endregion D_Abweichende_UStArtConstants
    }
    #endregion ZiConverterConstants
}
