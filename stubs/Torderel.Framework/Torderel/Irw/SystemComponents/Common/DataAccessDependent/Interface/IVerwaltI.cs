// Stand-in for the system component's IVerwaltI: one fiscal year of a client (administration record).

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IVerwaltI
    {
        int BerNr { get; }

        int MandNr { get; }

        /// <summary>Begin of the fiscal year, yyyyMMdd.</summary>
        int WjBeg { get; }

        /// <summary>End of the fiscal year, yyyyMMdd; null while it is open.</summary>
        int? WjEnd { get; }

        short? WjId { get; }

        /// <summary>Fiscal year of the Fibu; 0 when the year has no Fibu.</summary>
        short FibuWJ { get; }

        short Trafostatus { get; }

        /// <summary>Length of the general-ledger account numbers in the year.</summary>
        short? LaengeSachKtoNr { get; }
        int MdtId { get; }
        int WJ { get; }
        int Jahr { get; }
        string Name { get; }
        string Mandantenname { get; }
        string Unternehmensbezeichnung { get; }
        short? IstEOMandant { get; }
        short AnzahlBereiche { get; }
        int AnlagWJ { get; }
        int KostWJ { get; }
        int Bearbeitungsstatus { get; }
        int? BranchenloesungsId { get; }
        int LockInfo { get; }
        int NacharbeitenstatusBM { get; }
        int? NutzungKanzKtoBeschrift { get; }
        int RecyclerNr { get; }
        int? Skr { get; }
        /// <summary>The national law of the year's master data.</summary>
        string NationalesRecht { get; }
        /// <summary>The client's numbers at the central master data and its stock's id (none: Guid.Empty).</summary>
        int? ZmsdNr { get; }
        System.Guid? SddId { get; }
        System.Guid ObId { get; }
    }
}
