/*
 * Single service read: for a list of document keys, returns a dictionary from short keys to lists
 * of strings, wrapped in a service result.
 */
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Buchen.Kost.Business;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Interface
{
    public interface IBuchenKostService
    {
		/// <summary>
		/// Liefert die Information, ob Dispositionen für ein bestimmtes Kostfeld existieren
		/// </summary>
		/// <returns></returns>
        ServiceResultValueBase<Dictionary<short, List<string>>> GetDispositionen(Context context, BelegKeyList belegKeys);
    }
}
