/*
 * Members of the path copy (Copy2NewOB, Transfer2Path, TransferBack) and of the overview update
 * that the service's other parts call. The transfer marks and the client listing of a data path
 * live in sibling sources of this component that are not part of this code base; these members
 * therefore record NotSupportedException in their result, so the copy chain stops with a message
 * instead of working on guessed data. UpdateLeistungsuebersicht hands the client to the master
 * data service when it is there.
 */
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    public partial class BestandsdiensteService
    {
        internal ServiceResultBestandsdienste<KeyValuePair<string, string>> GetTransferInfo(DatabaseInfo dbInfo, Ordnungsbegriff ob)
        {
            var result = new ServiceResultBestandsdienste<KeyValuePair<string, string>>(ValidationManager);
            ErrorHelper.AddException(result, new NotSupportedException("GetTransferInfo"));
            return result;
        }

        internal ServiceResultBestandsdienste<IBestandsstatusList> ReadAndWriteSelectiveTransferInfo(DatabaseInfo dbInfo, Ordnungsbegriff ob, OrdnungsbegriffCollection obList)
        {
            var result = new ServiceResultBestandsdienste<IBestandsstatusList>(ValidationManager);
            ErrorHelper.AddException(result, new NotSupportedException("ReadAndWriteSelectiveTransferInfo"));
            return result;
        }

        internal ServiceResultBestandsdienste<OrdnungsbegriffCollection> ReadOrdnungsbegriffCollectionPc(DatabaseInfo dbInfo, int bnr, int mnr)
        {
            var result = new ServiceResultBestandsdienste<OrdnungsbegriffCollection>(ValidationManager, new OrdnungsbegriffCollection());
            ErrorHelper.AddException(result, new NotSupportedException("ReadOrdnungsbegriffCollectionPc"));
            return result;
        }

        internal ServiceResultBestandsdienste ChangeTransferKennzeichen(DatabaseInfo dbInfo, Ordnungsbegriff ob, OrdnungsbegriffCollection obList, int kennzeichen, int aktion, string otherPath)
        {
            var result = new ServiceResultBestandsdienste(ValidationManager);
            ErrorHelper.AddException(result, new NotSupportedException("ChangeTransferKennzeichen"));
            return result;
        }

        /// <summary>Updates the service overview of client bnr/mnr through the master data service.</summary>
        public void UpdateLeistungsuebersicht(DatabaseInfo dbInfo, int bnr, int mnr, object info)
        {
            if (ContextBusinessSddService != null)
            {
                Context context = new Context(dbInfo, DataAccessService.GetMdtId(dbInfo, bnr, mnr, 0), bnr, mnr, 0);
                ContextBusinessSddService.UpdateLeistungsuebersicht(context, info, true, null);
            }
        }
    }
}
