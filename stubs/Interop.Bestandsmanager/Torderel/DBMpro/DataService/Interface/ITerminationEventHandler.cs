// Stand-in for Torderel.DBMpro.DataService.Interface.ITerminationEventHandler (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
using Torderel.DBMpro.Interface;

namespace Torderel.DBMpro.DataService.Interface
{
    public interface ITerminationEventHandler
    {
        void AnalyzeSucceeded(IDataServiceSession session, Result[] results, Message[] messages);
        void AnalyzeFailed(IDataServiceSession session, Result[] results);
        void QueryChoicesSucceeded(IDataServiceSession session, Result[] results, Message[] messages);
        void QueryChoicesFailed(IDataServiceSession session, Result[] results);
        void CompleteSucceeded(IDataServiceSession session, Result[] results, Message[] messages);
        void CompleteFailed(IDataServiceSession session, Result[] results);
        void CompensateSucceeded(IDataServiceSession session, Result[] results);
        void CompensateFailed(IDataServiceSession session, Result[] results);
    }
}
