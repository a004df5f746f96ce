/*
 * RunAbwUstart is obsolete and only warns at compile time; callers use Run, which takes the same
 * IBelegsatz.
 */
using System;

using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public interface IAbwUstartWorkItem
    {
        [Obsolete("use Run(...) instead")]
        WorkItemResult RunAbwUstart(IBelegsatz belegsatz);
        WorkItemResult Run(IBelegsatz belegsatz);
    }
}
