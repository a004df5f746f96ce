/*
 * Reads the joined rows of a ZiReader once and hands them out grouped by batch identifier and
 * voucher identifier. The constructor already moves to the first row, and Get(stapelId, belegId)
 * only moves forward, consuming rows while they match the requested pair. Rows must therefore
 * arrive with each pair's rows adjacent, and pairs must be requested in that same order; a pair
 * whose rows are not current returns nothing new. The rows matched for the last pair are cached,
 * so asking for the same pair again returns them again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Irw.BusinessComponents.Buchen.Common.Business.ZiConverter;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business.ZiConverter
{
  class ZiEnumerator<TList, TItem, TSmartObject> : IZiEnumerator<TItem>, IDisposable where TList : IBaseList
                                                                        where TItem : class, IBaseObject
                                                                        where TSmartObject : SmartDataObject, new()
  {

    /// <summary>
    /// Column names used to index each row; the voucher column may be null or empty, in which case
    /// every row counts as voucher 0.
    /// </summary>
    private readonly string _StapelidentifikatorIndex;
    private readonly string _BelegidentifikatorIndex;

    #region temp params

    /// <summary>
    /// Both start at 0 and are updated only when a row matches, so they record the last pair for
    /// which rows were actually collected.
    /// </summary>
    private int lastStapelId;
    private int lastBelegId;

    #endregion

    private IEnumerator<TItem> smartDataObjectEnumerator;
    private List<TItem> smartDataObjectList = new List<TItem>();

    public ZiEnumerator(ZiReader ziReader, string stapelIdKey, string belegIdKey)
    {
      _StapelidentifikatorIndex = stapelIdKey;
      _BelegidentifikatorIndex = belegIdKey;

      smartDataObjectEnumerator = ziReader.GetSmartEnumerable<TList, TSmartObject>().Cast<TItem>().GetEnumerator();

      //move to first item
      smartDataObjectEnumerator.MoveNext();
    }

    /// <summary>
    /// Starts with the row that is already current, because the constructor has already called
    /// MoveNext. It shares the read position with Get(stapelId, belegId), so rows consumed there
    /// are not yielded again here.
    /// </summary>
    public IEnumerable<TItem> Get()
    {
      if (smartDataObjectEnumerator.Current == null)
      {
        yield break;
      }
      do
      {
        yield return smartDataObjectEnumerator.Current;
      } while (smartDataObjectEnumerator.MoveNext());
    }

    /// <summary>
    /// Empties the cache and disposes the underlying enumerator through an empty using block.
    /// </summary>
    public void Clear()
    {
      smartDataObjectList.Clear();
      using (smartDataObjectEnumerator)
      {}
    }

    private bool disposed = false;

    private void Dispose(bool disposing)
    {
      if (!this.disposed)
      {
        if (disposing)
        {
          smartDataObjectEnumerator.Dispose();
        }
      }
      // The flag is set even when disposing is false, so any second call does nothing.
      this.disposed = true;
    }

    public void Dispose()
    {
      if (!disposed)
      {
        Dispose(true);
      }
    }

    /// <summary>
    /// Retriev next result row
    /// </summary>
    /// <param name="stapelId">stapelId</param>
    /// <param name="belegId">belegId</param>
    /// <returns>The rows belonging to stapelId and belegId.</returns>

    public IEnumerable<TItem> Get(int stapelId, int belegId)
    {
      // This is an iterator method, so none of its body runs until the caller enumerates the
      // result. When a new pair is requested, the cache is dropped; a repeated pair keeps the rows
      // already collected.
      if (!lastStapelId.Equals(stapelId) || !lastBelegId.Equals(belegId))
      {
        smartDataObjectList.Clear();
      }

      if (smartDataObjectEnumerator.Current != null)
      {
        // Rows are consumed while both key columns, cast to int, equal the request. For example,
        // with rows for (5,1), (5,1) and (5,2), Get(5,1) collects the first two and stops on (5,2)
        // without consuming it, ready for the next call.
        while ((int)smartDataObjectEnumerator.Current[_StapelidentifikatorIndex] == stapelId
               && (string.IsNullOrEmpty(_BelegidentifikatorIndex) ? 0 : (int)smartDataObjectEnumerator.Current[_BelegidentifikatorIndex]) == belegId)
        {
          lastStapelId = stapelId;
          lastBelegId = belegId;

          smartDataObjectList.Add(smartDataObjectEnumerator.Current);

          // When the last row has been consumed the loop ends here, because otherwise the key
          // check would read past the end.
          if (!smartDataObjectEnumerator.MoveNext())
          {
            break;
          }
        }
      }

      foreach (TItem item in smartDataObjectList)
      {
        yield return item;
      }
    }
  }
}
