// Stand-in for the system component's IVerwaltI: one fiscal year of a client (administration record).

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IVerwaltI
    {
        short BerNr { get; }

        int MandNr { get; }

        /// <summary>Begin of the fiscal year, yyyyMMdd.</summary>
        int WjBeg { get; }

        /// <summary>End of the fiscal year, yyyyMMdd; null while it is open.</summary>
        int? WjEnd { get; }

        short? WjId { get; }

        /// <summary>Fiscal year of the Fibu; 0 when the year has no Fibu.</summary>
        short FibuWJ { get; }

        short Trafostatus { get; }
    }
}
