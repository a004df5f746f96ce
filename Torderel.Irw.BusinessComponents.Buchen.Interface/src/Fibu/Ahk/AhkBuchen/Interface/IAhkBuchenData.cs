/*
 * Extends IBuchenData with an IAhkWertebeleg and an ExtendedDataObjectSet; Copy returns the same
 * interface, so duplicates need no cast.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel.Kernel.MappedObjects;

namespace Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface
{
  public interface IAhkBuchenData : IBuchenData
  {
    void InitForErfassung();
    IAhkBuchenData Copy();
    IAhkWertebeleg AhkWertebeleg { get; }
    ExtendedDataObjectSet DOS { get; }
  }
}
