/*
 * Takes one batch id and reports back only a WorkItemResult.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  public interface IGenerateGUStapelWorkItem
  {
    WorkItemResult Generate(int stapelidentifikator);
  }
}
