/*
 * One call receives the active IOposEingabe, the gegenkontonummer and kontonummer ints and a
 * rechnr string, and reports back only a WorkItemResult.
 */
using Torderel.Irw.Kernel;

using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public interface IOposInformationWorkItem
    {
        /// <summary>
        /// OPOS Informationen lesen und in zafro anzeigen.
        /// </summary>
        /// <param name="oposEingabe">Aktive OPOS Eingabe</param>
        /// <param name="gegenkontonummer">Gegenkontonummer</param>
        /// <param name="kontonummer">OPOS-Kontonummer</param>
        /// <returns>Workitemresult</returns>
        WorkItemResult RunOposInformation(IOposEingabe oposEingabe, int gegenkontonummer, int kontonummer, string rechnr);
    }
}
