/*
 * Declares an import dialog whose ShowDialog reports success or failure as a bool.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public interface IUebernahmeFremd : IDisposable
    {
        /// <returns>Ergebnisanwendung ok oder fehlerhaft. (help=0xXXXXXXXX wird in MD-Datei eingetragen.)</returns>
        bool ShowDialog();
    }
}
