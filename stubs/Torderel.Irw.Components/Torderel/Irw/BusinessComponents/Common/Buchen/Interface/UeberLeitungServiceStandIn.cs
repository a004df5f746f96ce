// Stands in for the product service behind IUeberLeitungService (outside the repository): the account transfers of the
// context's client year from the booking database (Torderel.Irw.BusinessComponents.Buchen.Business/sql/standins.sql): its transfer groups of a kind
// (torderel.u_irw_UeberleitungsVerwaltung) and a group's account pairs (torderel.u_irw_Ueberleitung).
using System;
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IUeberLeitungService), AddOnDemand = true)]
    public class UeberLeitungServiceStandIn : IUeberLeitungService
    {
        [ServiceDependency]
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency]
        public IExtendedSqlStatementService StatementService { get; set; }

        /// <summary>(context, KutArt, transfer id): the account pairs of the group.</summary>
        public dynamic GetUeberleitungTab(dynamic a1, dynamic a2, dynamic a3)
        {
            Context context = a1;
            IFilter filter = StatementService.CreateFilter();
            filter.And.Compare("Ueberleitung", "UeberleitungID", Convert.ToInt32(a3), CompareType.EqualTo);
            return new ServiceResultValueBase<IUeberleitungList>(DataAccessService.Read<IUeberleitungList>(context, filter));
        }

        /// <summary>(context, KutArt): the transfer groups of the kind.</summary>
        public dynamic GetUeberleitungVerwaltungTab(dynamic a1, dynamic a2)
        {
            Context context = a1;
            IFilter filter = StatementService.CreateFilter();
            filter.And.Compare("UeberleitungsVerwaltung", "KutArt", (int)(KutArt)a2, CompareType.EqualTo);
            return new ServiceResultValueBase<IUeberleitungsVerwaltungList>(DataAccessService.Read<IUeberleitungsVerwaltungList>(context, filter));
        }
    }
}
