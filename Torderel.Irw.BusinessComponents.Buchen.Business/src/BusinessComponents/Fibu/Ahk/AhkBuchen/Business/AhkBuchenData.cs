/*
 * Holds one acquisition-cost voucher as lists in an ExtendedDataObjectSet, of which only the
 * "AhkWertebeleg" list is used. It can reset that list to a single new entry for data entry, copy
 * it entry by entry, and expose its last entry as the current one. The IBuchenData.Data member
 * always returns null. Dispose releases the data set and sets the field to null, so the instance
 * cannot be used afterwards.
 */
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Kernel.MappedObjects;

namespace Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Business
{
  /// <summary>
  /// Die Klasse repräsentiert für die AhkBuchen Buchungen die Belegdaten.
  /// </summary>
  public class AhkBuchenData : IAhkBuchenData
  {
    /// <summary>
    /// Daten des Belegs (bisher: IrwTList). Dies ist der von den AhkBuchen
    /// benutzte Listenteil.
    /// </summary>
    private ExtendedDataObjectSet data = new ExtendedDataObjectSet();

    /// <summary>
    /// Daten des Belegs
    /// </summary>
    public ExtendedDataObjectSet DOS
    {
      get { return data; }
    }

    #region IBuchenData Member

    TransferStapel IBuchenData.Data
    {
      // Always null; the voucher's data is reached only through DOS.
      get { return null; }
    }

    #endregion

    /// <summary>
    /// Gibt die von der Instanz verwendeten Ressourcen frei
    /// </summary>
    public void Dispose()
    { 
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (data != null)
        {
          data.Dispose();
        }
      }

      // The field is cleared in every case, so a second Dispose finds null and does nothing.
      data = null;
    }
  
    /// <summary>
    /// Initialisiert einen neuen Beleg mit allen erforderlichen Objekten.
    /// </summary>
    public void InitForErfassung()
    {
      // The list is found by the name "AhkWertebeleg"; if the entry is not of that list type, the
      // cast gives null and nothing changes.
      IAhkWertebelegList ahkWertebelegList = data.DataObjectLists["AhkWertebeleg"] as IAhkWertebelegList;

      if (ahkWertebelegList != null)
      {
        // The new entry is created through the list before the list is cleared, and then only that
        // entry is added. A list with three entries therefore ends with exactly one new one.
        IAhkWertebeleg ahkWertebeleg = ahkWertebelegList.NewAhkWertebeleg();
        ahkWertebelegList.Clear();
        ahkWertebelegList.Add(ahkWertebeleg);
      }
    }

    /// <summary>
    /// Erzeugt eine komplette Kopie der Daten.
    /// </summary>
    /// <returns>Kopie der Daten</returns>
    public IAhkBuchenData Copy()
    {
      IAhkBuchenData result = new AhkBuchenData();

      // Only lists of the AhkWertebeleg type are copied, so any other list in the data set is
      // absent from the copy.
      foreach (DataObjectList dol in data.DataObjectLists)
      {
        IAhkWertebelegList ahkWertebelegList1 = dol as IAhkWertebelegList;
        if (ahkWertebelegList1 != null)
        {
          IAhkWertebelegList ahkWertebelegList = new AhkWertebelegList();
          foreach (DataObject oldAhkWertebeleg in dol)
          {
            // The cast to the concrete class provides CopyFrom, which fills the new entry from the
            // old one before it is added to the new list.
            Torderel.Irw.BusinessComponents.Common.Buchen.Interface.AhkWertebeleg newAhkWertebeleg = (Torderel.Irw.BusinessComponents.Common.Buchen.Interface.AhkWertebeleg) ahkWertebelegList.NewAhkWertebeleg();
            newAhkWertebeleg.CopyFrom(oldAhkWertebeleg);
            ahkWertebelegList.Add(newAhkWertebeleg);
          }
          ((AhkBuchenData) result).data.AddList(ahkWertebelegList);
        }
      }
      return result;
    }

    /// <summary>
    /// Gets the last AhkWertebeleg of the AhkWertebelegList.
    /// </summary>
    /// <value>aktueller AhkWertebeleg.</value>
    public IAhkWertebeleg AhkWertebeleg
    {
      get
      {
        IAhkWertebeleg result = null;
        IAhkWertebelegList ahkWertebelegList = data.DataObjectLists["AhkWertebeleg"] as IAhkWertebelegList;
        if (ahkWertebelegList != null && ahkWertebelegList.Count > 0)
        {
          // The last entry counts as the current one, so with three entries index 2 is returned; a
          // missing or empty list yields null.
          result = ahkWertebelegList[ahkWertebelegList.Count - 1];
        }
        return result;
      }
    }
  }
}
