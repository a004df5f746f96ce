/*
 * Declares a dialog for spreading depreciation over several assets, opened for one year and area
 * with an optional record selection.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>Basisinterface für pauschale AfA-Verteilung (Batch und Einzelbuchung im Inventar).</summary>
    public interface IPauschAfaVert : IDisposable
    {
        short ErrorCode { get; }

        /// <summary>
        /// Inventarauswahl is a plain bool passed with the year and area.
        /// </summary>
        void ShowDialog(short WjId, short Bereich, bool Inventarauswahl);
    }
}
