// Stand-in for the system component's IVerwaltS: the chart of accounts of a consultant for one year.

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IVerwaltS
    {
        string Skr { get; }

        int Jahr { get; }

        string Nr { get; }
    }
}
