// Stand-in for DBMpro's handling of a data service session's answers (the backup product outside the
// repository): waits for the end of each asynchronous step and keeps its results.
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Torderel.DBMpro.DataService.Interface;
using Torderel.DBMpro.Interface;

namespace Torderel.DBMpro.Service
{
    public class SessionWaiter : ITerminationEventHandler
    {
        private readonly AutoResetEvent done = new AutoResetEvent(false);
        private Result[] last;
        private bool succeeded;

        /// <summary>Waits for the step (at most a minute), adds its results; whether it succeeded.</summary>
        public bool Wait(List<Result> results)
        {
            if (!done.WaitOne(60000))
            {
                results.Add(new Result(null, new System.TimeoutException("The data service did not answer."), "timeout"));
                return false;
            }
            if (last != null)
                results.AddRange(last);
            return succeeded && (last == null || last.All(r => r.Succeeded));
        }

        private void End(Result[] results, bool ok)
        {
            last = results;
            succeeded = ok;
            done.Set();
        }

        public void AnalyzeSucceeded(IDataServiceSession session, Result[] results, Message[] messages) { End(results, true); }
        public void AnalyzeFailed(IDataServiceSession session, Result[] results) { End(results, false); }
        public void QueryChoicesSucceeded(IDataServiceSession session, Result[] results, Message[] messages) { End(results, true); }
        public void QueryChoicesFailed(IDataServiceSession session, Result[] results) { End(results, false); }
        public void CompleteSucceeded(IDataServiceSession session, Result[] results, Message[] messages) { End(results, true); }
        public void CompleteFailed(IDataServiceSession session, Result[] results) { End(results, false); }
        public void CompensateSucceeded(IDataServiceSession session, Result[] results) { End(results, true); }
        public void CompensateFailed(IDataServiceSession session, Result[] results) { End(results, false); }
    }
}
