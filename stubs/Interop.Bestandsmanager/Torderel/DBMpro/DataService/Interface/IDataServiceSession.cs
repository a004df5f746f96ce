// Stand-in for Torderel.DBMpro.DataService.Interface.IDataServiceSession (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
using Torderel.DBMpro.Interface;

namespace Torderel.DBMpro.DataService.Interface
{
    public interface IDataServiceSession
    {
        string Name { get; set; }
        TransmissionDescription TransmissionDescription { get; set; }
        IEstimationChangedEventHandler EstimationChangedEventHandler { get; set; }
        IProgressEventHandler ProgressEventHandler { get; set; }
        ITerminationEventHandler TerminationEventHandler { get; set; }
        Torderel.DBMpro.Interface.MultiStreams.IDBMMultiStreaming TheDBMMultiStreaming { get; set; }
        Torderel.DBMpro.Interface.Utils.IDBMUtils TheDBMUtils { get; set; }
        void AnalyzeAsync(Message[] msges);
        void QueryChoicesAsync(Message[] msges);
        void ConfirmAsync(ITopicsAndStreams bridgeToShuttleFile);
        void CompensateAsync();
        Result[] RefineProblemAnalysis(ArbitraryData request);
        Result[] Reserve(string[] topics);
        Result[] Cancel();
        Result[] Close();
    }
}
