/*
 * Run takes a SachverhaltModus plus a nullable date and a nullable default, so callers may leave
 * either empty.
 */
using System;

using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  public interface ISachverhaltWorkItem
  {
    WorkItemResult Run(IBelegsatz belegsatz, SachverhaltModus modus, DateTime? buchungsDatum, short? defValue);
  }
}
