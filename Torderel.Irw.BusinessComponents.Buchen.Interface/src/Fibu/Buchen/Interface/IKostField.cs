/*
 * Reduces a field to one read-write flag, IsKostActive.
 */
using Torderel.Irw.Kernel;

using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  public interface IKostField
  {
    bool IsKostActive { get; set; }
  }
}
