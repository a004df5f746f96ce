using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business.ZiConverter
{
    /// <summary>
    /// Stellt Methoden bereit, die alle ZOEs innerhalb eines XDocuments
    /// zurückliefern.
    /// </summary>
    internal interface IZiEnumerator<TItem> : IDisposable
    {
        /// <summary>
        /// Liefert alle ZOEs im XDocument innerhalb des angegebenen Stapels
        /// und Beleges.
        /// </summary>
        /// <param name="stapelId">ID des Stapels</param>
        /// <param name="belegId">ID des Beleges</param>
        /// <returns>Sequenz, die durch die ZOEs iteriert.</returns>
        IEnumerable<TItem> Get(int stapelId, int belegId);

        /// <summary>
        /// Liefert alle ZOEs im XDocument.
        /// </summary>
        /// <returns>Sequenz, die durch die ZOEs iteriert.</returns>
        IEnumerable<TItem> Get();       //  Get, weil GetAll oder GetZo oder GetItems so gar nichts über di Funktion aussagen.
    }
}
