/*
 * Run returns an IWiederkehrendeBuchung directly, not a WorkItemResult; both DateTime match values
 * are read-write.
 */
using System;

using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    /// <summary>
    /// Workitemcontrol für den WkbFrame
    /// </summary>
    public interface IWkbConfigWorkItem
    {
        IWiederkehrendeBuchung Run();
        DateTime SerieBeginDateMatchValue
        {
            get;
            set;
        }
        DateTime AusfVorherigesDatumMatchValue
        {
            get;
            set;
        }
    }
}
