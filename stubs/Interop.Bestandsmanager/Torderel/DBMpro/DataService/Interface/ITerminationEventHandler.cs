// Stand-in for Torderel.DBMpro.DataService.Interface.ITerminationEventHandler (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.DataService.Interface
{
    public interface ITerminationEventHandler
    {
        dynamic AnalyzeFailed(params object[] args);
        dynamic AnalyzeSucceeded(params object[] args);
        dynamic CompensateFailed(params object[] args);
        dynamic CompensateSucceeded(params object[] args);
        dynamic CompleteFailed(params object[] args);
        dynamic CompleteSucceeded(params object[] args);
        dynamic QueryChoicesFailed(params object[] args);
        dynamic QueryChoicesSucceeded(params object[] args);
    }
}
