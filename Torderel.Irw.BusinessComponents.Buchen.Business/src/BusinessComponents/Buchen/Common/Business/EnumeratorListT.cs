/*
 * Hands out the records of a sequence one batch-and-voucher group at a time, reading the source
 * only once. The constructor positions the enumerator on the first record. Each Get call collects
 * the consecutive records whose batch and voucher keys match the request, and keeps them as the
 * current group. The source must therefore be ordered by batch and voucher, and Get must be called
 * in the same order. Records that do not match stay unread until a matching request arrives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    ///<summary>
    ///Stellt einen effizienten Enumerator dar, der die Las der
    ///Liste abnimmt. Durch die Abgabe des Enumerators wird die Verwendung der
    ///Belegstapelbelegidentifikation auf Integer limitiert. Der Enumerator ist
    ///derzeit read-only implementiert. 
    ///</summary>
    class EnumeratorListT<T> where T : class, IBaseObject
    {
        /// <summary>
        /// These are the keys used to index each record. An empty voucher key makes every record's
        /// voucher count as 0, so callers then pass belegId 0.
        /// </summary>
        private readonly string _StapelidentifikatorIndex;
        private readonly string _BelegidentifikatorIndex;

        List<T> smartDataObjectList = new List<T>();
        /// <summary>
        /// This is the key of the cached group; a request for another key clears the cache first.
        /// </summary>
        int lastStapelId;
        int lastBelegId;
        IEnumerator<T> smartDataObjectEnumerator;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EnumeratorListT(IEnumerable<T> smartDataObjectEnumerable, string stapelIdKey, string belegIdKey)
        {
            _StapelidentifikatorIndex = stapelIdKey;
            _BelegidentifikatorIndex = belegIdKey;
            smartDataObjectEnumerator =
              smartDataObjectEnumerable.GetEnumerator();
            // The enumerator is moved to the first record up front so that Get can test Current
            // straight away.
            smartDataObjectEnumerator.MoveNext();
        }

        /// <summary>
        /// Räumt den SmartdataobjetEnumerator auf und löscht die
        /// zwischengespeicherten Belege.
        /// </summary>
        public void Clear()
        {
            smartDataObjectList.Clear();
            // The empty using block only disposes the enumerator.
            using (smartDataObjectEnumerator) { };
        }

        /// <summary>
        /// Liefert eine Aufzählung der zugehörigen
        /// Belege für die übergebene Stapel-/Belegidentifikation.
        /// </summary>
        /// <param name="stapelId">Zu durchsuchende Stapelid.</param>
        /// <param name="belegId">Zu durchsuchende Belegid.</param>
        /// <returns>Aufählung der zugehörigen Belege.</returns>
        public IEnumerable<T> Get(int stapelId, int belegId)
        {
            //list contains only one group at a time
            if (!lastStapelId.Equals(stapelId) ||
                !lastBelegId.Equals(belegId))
            {
                // Get is an iterator, so this clearing and the fetching below run only when the
                // caller enumerates the result.
                smartDataObjectList.Clear();
            }

            // Caching: gibts einen aktuellen Fetch?
            if (smartDataObjectEnumerator.Current != null)
            {
                // Both key values are unboxed as int, so records must store int values under these
                // keys; a mismatching record is left unread.
                while (
                    (int)smartDataObjectEnumerator.Current[_StapelidentifikatorIndex] == stapelId &&
                    (string.IsNullOrEmpty(_BelegidentifikatorIndex) ? 0 : (int)smartDataObjectEnumerator.Current[_BelegidentifikatorIndex]) == belegId)
                {
                    lastStapelId = stapelId;
                    lastBelegId = belegId;

                    smartDataObjectList.Add(smartDataObjectEnumerator.Current);
                    if (!smartDataObjectEnumerator.MoveNext())
                    {
                        break;
                    }
                }
            }

            foreach (T smartDataObject in smartDataObjectList)
            {
                yield return smartDataObject;
            }
        }
    }
}
