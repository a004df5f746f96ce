/*
 * Adds list-valued counterparts to the single objects of IFibuBuchenData, plus an
 * ExtendedDataObjectSet and registration of a WkbTypeConverter. Its Copy hides the inherited one,
 * so a call through an IFibuBuchenData reference is typed IFibuBuchenData.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  public interface IWkbBuchenData : IFibuBuchenData
  {
    IWiederkehrendeBuchung WiederkehrendeBuchung { get; }
    IBelegList BelegList { get; }
    IBelegsatzList BelegsatzList { get; }
    IStandardErweiterungList StandardErweiterungList { get; }
    IWiederkehrendeBuchungList WiederkehrendeBuchungList { get; }
    IWkbBuchenData Copy();
    Torderel.Irw.Kernel.Kernel.MappedObjects.ExtendedDataObjectSet DOS { get; }
    void AddWkbTypeConverter(WkbTypeConverter wkbTypeConverter);
  }
}
