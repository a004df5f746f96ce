// Stands in for the members of the batch-selection service (IBuchungsstapelService) that only the Buchen/Fibu
// parts call: batch status checks, moving vouchers, recurring-booking batch, new batch ids and voucher groups,
// writing batch headers.
// They work on the booking database, which is not available here, and say so.
using System;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public static class BuchungsstapelServiceBuchenExtensions
    {
        private static Exception NoDatabase(string what)
        {
            return new NotSupportedException("IBuchungsstapelService." + what + ": the booking database is not available here");
        }

        public static ServiceResultValueErrorContainerRefreshInfoBase<int> Write(this IBuchungsstapelService service, Context context, object parameters, object list)
        {
            throw NoDatabase("Write");
        }

        public static ServiceResultValueErrorContainerRefreshInfoBase<IBuchungsstapelViewList> Write(this IBuchungsstapelService service, Context context, BuchungsstapelWriteParams parameters, IBuchungsstapelViewList list)
        {
            throw NoDatabase("Write");
        }

        public static ServiceResultErrorContainerBase CheckStatus(this IBuchungsstapelService service, Context context, object parameter)
        {
            throw NoDatabase("CheckStatus");
        }

        public static dynamic MoveBelege(this IBuchungsstapelService service, Context context, object parameter)
        {
            throw NoDatabase("MoveBelege");
        }

        public static dynamic GetWKBStapel(this IBuchungsstapelService service, Context context, bool create)
        {
            throw NoDatabase("GetWKBStapel");
        }

        public static ServiceResultValueErrorContainerBase<int> GetNewStapelIdentifikator(this IBuchungsstapelService service, Context context)
        {
            throw NoDatabase("GetNewStapelIdentifikator");
        }

        extension(IBuchungsstapelService service)
        {
            /// <summary>The dictation key of the logged-in user (from the user administration, not available here).</summary>
            public string NukoDiktatkuerzel
            {
                get { throw new NotSupportedException("IBuchungsstapelService.NukoDiktatkuerzel: the user administration is not available here"); }
            }
        }

        public static dynamic GetBeleggruppenList(this IBuchungsstapelService service, Context context, object parameter)
        {
            throw NoDatabase("GetBeleggruppenList");
        }

        public static dynamic AddNewBeleggruppe(this IBuchungsstapelService service, Context context, object parameter)
        {
            throw NoDatabase("AddNewBeleggruppe");
        }
    }
}
