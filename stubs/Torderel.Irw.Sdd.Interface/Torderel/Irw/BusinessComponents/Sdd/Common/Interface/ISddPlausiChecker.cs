// Stand-in for the product's ISddPlausiChecker contract (the Sdd component's data manager and plausibility checker; the SDD editor's controllers use it).
/*
 * The contract of SddPlausiChecker: the cached facts about the client's bookings and fiscal years
 * that the Sdd rules ask before a master-data change.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    using System;
    using Torderel.Framework.Messages;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

    /// <summary>
    /// Plausibility facts of one client for the Sdd rules.
    /// </summary>
    public interface ISddPlausiChecker
    {
        void Refresh();

        IMessageCollection CanChangeBeginOfFiscalYear(DateTime newBeginOfFiscalYear);

        IMessageCollection CanChangeEndOfFiscalYear(IAllgemeineMdtDaten allgemeineMdtDaten, DateTime newEndOfFiscalYear);

        bool CheckExistsSkrInNextYear(string skr);

        bool IsMandantSkrEqualToKanzleiSkr();

        int? GetKanzleiSkr();

        int GetKanzleiSkl();

        int GetKanzleiPkl();

        bool ExistAccountBalances(IAllgemeineMdtDaten allgemeineMdtDaten, DateTime fromDate);

        int HighestYear { get; }

        int HighestFibuYear { get; }

        bool IsHighestYear { get; }

        bool IsHighestFibuYear { get; }

        DateTime HighestBookingDate { get; }

        short? NextYearSkl { get; }

        bool StapelForFestschreibungExists { get; }

        bool ExistsGetrennteStapel { get; }

        bool ExistAccountBalancesInFiscalYear { get; }

        bool ExistsIndividuelleKontenfunktionen { get; }

        bool HasEnteredIrw { get; }
    }
}
