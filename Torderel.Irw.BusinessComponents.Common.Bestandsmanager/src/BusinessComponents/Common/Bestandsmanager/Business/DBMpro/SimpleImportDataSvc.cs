/*
 * Restores one topic of a shuttle transfer into temporary files for a restore step. The framework
 * calls AnalyzeAsync and ConfirmAsync (and may call QueryChoicesAsync or CompensateAsync); each
 * queues a background method on the thread pool and reports its outcome only through
 * TerminationEventHandler, so that handler, TransmissionDescription, TheDBMUtils and
 * ProgressEventHandler must be set before these calls. Confirm opens the topic's nested
 * multistream: sub-stream 0 holds an XML BackupContent, and each later sub-stream holds one
 * position's data, in the order the positions appear in that description. Positions known to
 * BestandsdiensteParams.Ordnungsbegriffe are copied to a file under TmpPath and get
 * CompleteFilename set; unknown positions are skipped but still counted for progress.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Threading;
using System.IO;

using Torderel.DBMpro.Interface;
using Torderel.DBMpro.Interface.MultiStreams;
using Torderel.DBMpro.Interface.Utils;

using Torderel.DBMpro.DataService.Interface;

using Torderel.Framework.Diagnostics;

using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Framework.Diagnostics.RealTimeTracing;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DBMpro
{
    /// <summary>
    /// \ingroup irwbm
    /// DBMPro component execution engine for OrdnungsbegriffePosition
    /// </summary>
    internal class SimpleImportDataSvc : IDataServiceSession
    {
        /// <summary>
        /// Set by Dispose(bool) and read only there, so a second Dispose call does nothing new.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// maintopic
        /// </summary>
        private string MainTopic { get; set; }

        /// <summary>
        /// step name
        /// </summary>
        private string StepName { get; set; }

        /// <summary>
        /// BestandsdiensteParams
        /// </summary>
        BestandsdiensteParams BestandsdiensteParams { get; set; }

        /// <summary>
        /// Data of the BestandsdiensteParams object, which was created when the backup was performed the last time
        /// </summary>
        private BackupContent BackupContentArbitraryData { get; set; }

        /// <summary>
        /// BackupContent
        /// </summary>
        private BackupContent BackupContent { get; set; }

        /// <summary>
        /// Initializes a new instance of the SimpleImportDataSvc class.
        /// </summary>
        /// <param name="stepName">scenario step name</param>
        /// <param name="mainTopic">main topic name</param>
        /// <param name="bdParams">bestandsdienste parameters</param>
        /// <param name="backupContent">Data of the BestandsdiensteParams object, which was created when the backup was performed the last time</param>
        public SimpleImportDataSvc(string stepName, string mainTopic, BestandsdiensteParams bdParams, BackupContent backupContent)
        {
            this.StepName = stepName;
            this.MainTopic = mainTopic;
            // Session id built from the topic, e.g. a topic "T" gives "Torderel.Irw.BM.T".
            this.Name = "Torderel.Irw.BM." + this.MainTopic;

            this.BestandsdiensteParams = bdParams;
            // The caller's description is used only to check, in ImportData, that its position
            // count matches the number of data sub-streams.
            this.BackupContentArbitraryData = backupContent;
            // This empty instance is replaced in ImportData by the description read from
            // sub-stream 0; until then it only supplies the type for the XmlSerializer there.
            this.BackupContent = new BackupContent();
        }

        /// <summary>
        /// Destructor of the SimpleImportDataSvc class.
        /// </summary>
        ~SimpleImportDataSvc()
        {
            // Runs only if Dispose() was never called, because Dispose() suppresses finalization.
            Dispose(false);
        }

        /// <summary>
        /// Handles releasing resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Handles releasing resources
        /// </summary>
        /// <param name="disposing">true, if resources must be disposed explicitly</param>
        protected virtual void Dispose(bool disposing)
        {
            // Only sets the flag; nothing is released here, whatever the value of disposing.
            if (!disposed)
            {
                this.disposed = true;
            }
        }

        #region IDataServiceSession Members

        /// <summary>
        /// DBMPro multi streaming interface - not fully implemented
        /// </summary>
        public IDBMMultiStreaming TheDBMMultiStreaming { get; set; }

        /// <summary>
        /// DBMPro util interface - not fully implemented
        /// </summary>
        public IDBMUtils TheDBMUtils { get; set; }

        /// <summary>
        /// Id of the DataService
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Contains the needed information about the data to be transfered.
        /// </summary>
        public TransmissionDescription TransmissionDescription { get; set; }

        /// <summary>
        /// if not null, called by the async methods before a CXXXSucceeded() or CXXXFailed() has been called
        /// </summary>
        public IEstimationChangedEventHandler EstimationChangedEventHandler { get; set; }

        /// <summary>
        /// Event handler to inform the main framework about the progress of this component
        /// </summary>
        public IProgressEventHandler ProgressEventHandler { get; set; }

        /// <summary>
        /// Event handler to inform the main framework if any of the time consuming tasks succeeded or failed to complete
        /// </summary>
        public ITerminationEventHandler TerminationEventHandler { get; set; }

        /// <summary>
        /// Analyzes data streams, perform own steps on its own data or shuttle files, and perform local changes. (corresponds to CBL$$$DISK/WREAD)
        /// Exceptions thrown in this method will only be caught by a potentially existing try/catch block in the same thread.
        /// Therefore replace exception handling here with an event to TerminationEventHandler.AnalyzeFailed.
        /// </summary>
        /// <param name="msges">
        /// Data streams contain input parameters and messages from preceding components.
        /// Contains input parameters and, possibly, result messages coming from the source component's OpenComponent(). 
        /// </param>
        public void AnalyzeAsync(Message[] msges)
        {
            // Returns at once; the outcome arrives later, on a pool thread, as AnalyzeSucceeded or
            // AnalyzeFailed.
            ThreadPool.QueueUserWorkItem(AnalyzeBackground, msges);
        }

                /// <summary>
        /// Primary transaction - Provides choice data for user interaction steps regarding errors or database conflicts.
        /// </summary>
        /// <param name="msges">
        /// Contains input parameters and, possibly, result messages coming from the source component's OpenComponent(). 
        /// </param>
        public void QueryChoicesAsync(Message[] msges)
        {
            // Same pattern as AnalyzeAsync; the background step offers no choices and only reports
            // success.
            ThreadPool.QueueUserWorkItem(QueryChoicesBackground, msges);
        }

        /// <summary>
        /// restores backup data
        /// </summary>
        /// <param name="bridgeToShuttleFile">restore data in a multistream file, associated with an IDataServiceSession</param>
        public void ConfirmAsync(ITopicsAndStreams bridgeToShuttleFile)
        {
            // The shuttle file travels as the work-item state and is cast back in
            // CompleteBackground; anything that is not an ITopicsAndStreams becomes null there and
            // fails the first check.
            ThreadPool.QueueUserWorkItem(CompleteBackground, bridgeToShuttleFile);
        }


        /// <summary>
        /// secondary transaction - Cancels all changes made on own resources in the analyze, fact and complete methods.
        /// </summary>
        public void CompensateAsync()
        {
            // CompensateBackground ignores the null state and only reports success.
            ThreadPool.QueueUserWorkItem(CompensateBackground, null);
        }

        /// <summary>
        /// defines the order - nothing to refine.
        /// </summary>
        /// <param name="request">
        /// extended problem description
        /// </param>
        /// <returns>
        /// result
        /// </returns>
        public Result[] RefineProblemAnalysis(ArbitraryData request)
        {
            // Synchronous; always returns one successful Result for MainTopic and ignores request.
            Result[] results = new Result[] { new Result(this.MainTopic, true, false, "nothing to Refine") };
            return results;
        }

        /// <summary>
        /// nothing to Reserve (especially no Alloc methods)
        /// </summary>
        /// <param name="topics">topics to reserve</param>
        /// <returns>result</returns>
        public Result[] Reserve(string[] topics)
        {
            // Same as RefineProblemAnalysis: topics is ignored and one successful Result is
            // returned.
            Result[] results = new Result[] { new Result(this.MainTopic, true, false, "nothing to Reserve") };
            return results;
        }

        /// <summary>
        /// nothing to Cancel
        /// </summary>
        /// <returns>result</returns>
        public Result[] Cancel()
        {
            Result[] results = new Result[] { new Result(this.MainTopic, true, false, "nothing to Cancel") };
            return results;
        }

        /// <summary>
        /// nothing to Close
        /// </summary>
        /// <returns>result</returns>
        public Result[] Close()
        {
            Result[] results = null; // not needed if the values for SucceedState are defined in the business component entry (for example DURABLE or NONE)
            return results;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// QueryChoicesAsync
        /// </summary>
        /// <param name="state">message data</param>
        private void QueryChoicesBackground(Object state)
        {
            try
            {
                if (this.TerminationEventHandler != null)
                {
                    // If TerminationEventHandler is null, the outcome is never reported, in either
                    // branch.
                    this.TerminationEventHandler.QueryChoicesSucceeded(this, new Result[] { new Result(this.MainTopic, true, false, "QueryChoices OK") }, null);
                }
            }
            catch (Exception e)
            {
                if (this.TerminationEventHandler != null)
                {
                    this.TerminationEventHandler.QueryChoicesFailed(this, new Result[] { new Result(this.MainTopic, e, "caught exception in QueryChoicesBackground().") });
                }
            }
        }

        /// <summary>
        /// CompensateAsync - nothing to Compensate
        /// </summary>
        /// <param name="state">message data</param>
        private void CompensateBackground(Object state)
        {
            try
            {
                if (this.TerminationEventHandler != null)
                {
                    this.TerminationEventHandler.CompensateSucceeded(this, new Result[] { new Result(this.MainTopic, true, false, "nothing to Compensate") });
                }
            }
            catch (Exception e)
            {
                if (this.TerminationEventHandler != null)
                {
                    this.TerminationEventHandler.CompensateFailed(this, new Result[] { new Result(this.MainTopic, e, "caught exception in CompensateBackground().") });
                }
            }
        }

        /// <summary>
        /// AnalyzeSucceeded
        /// </summary>
        /// <param name="state">message data</param>
        private void AnalyzeBackground(Object state)
        {
            try
            {
                // TransmissionDescription must be set beforehand; if it is null, the
                // NullReferenceException lands in the catch and becomes AnalyzeFailed.
                Guard.ArgumentMatchesCondition(this.TransmissionDescription.ScenarioStep == this.StepName, "StepName");

                // Restore direction: the data must come from a file, the shuttle.
                Guard.ArgumentMatchesCondition(this.TransmissionDescription.Source != null
                    && this.TransmissionDescription.Source.IsFileName, "TransmissionDescription.Source");

                // The destination must not be a file, so a transfer in the opposite direction does
                // not pass this check.
                Guard.ArgumentMatchesCondition(this.TransmissionDescription.Destination != null
                    && !this.TransmissionDescription.Destination.IsFileName, "TransmissionDescription.Destination");

                // message
                if (this.TerminationEventHandler != null)
                {
                    this.TerminationEventHandler.AnalyzeSucceeded(this, new Result[] { new Result(this.MainTopic, true, false, "Analyze OK") }, null);
                }
            }
            catch (Exception e)
            {
                if (this.TerminationEventHandler != null)
                {
                    // Exceptions are reported, not rethrown, because a pool thread has no caller
                    // that could catch them.
                    this.TerminationEventHandler.AnalyzeFailed(this, new Result[] { new Result(this.MainTopic, e, "caught exception in AnalyzeBackground().") });
                }
            }
        }

        /// <summary>
        /// CompleteSucceeded
        /// </summary>
        /// <param name="state">parameter names are similar to DBMTServerC</param>
        private void CompleteBackground(Object state)
        {
            try
            {
                // as yields null for a wrong type instead of throwing, so the check below covers
                // both null and wrong state.
                ITopicsAndStreams bridgeToShuttleFile = state as ITopicsAndStreams;

                Guard.ArgumentMatchesCondition(bridgeToShuttleFile != null
                    && bridgeToShuttleFile.CanRead, "bridgeToShuttleFile");

                // The shuttle must carry exactly one topic, this session's own, e.g. topics
                // {MainTopic} passes while {MainTopic, other} or an empty list fails.
                Guard.ArgumentMatchesCondition(bridgeToShuttleFile.Topics != null
                    && bridgeToShuttleFile.Topics.Count() == 1
                    && bridgeToShuttleFile.Topics.First() == this.MainTopic, "bridgeToShuttleFile");

                // Runs on this pool thread; any exception from it, including the rethrown copy
                // failure, ends in CompleteFailed below.
                this.ImportData(bridgeToShuttleFile);

                if (this.TerminationEventHandler != null)
                {
                    this.TerminationEventHandler.CompleteSucceeded(this, new Result[] { new Result(this.MainTopic, true, false, "Complete OK") }, null);
                }
            }
            catch (Exception e)
            {
                if (this.TerminationEventHandler != null)
                {
                    this.TerminationEventHandler.CompleteFailed(this, new Result[] { new Result(this.MainTopic, e, "caught exception in CompleteBackground().") });
                }
            }
        }

        /// <summary>
        /// performs the database import of the position
        /// </summary>
        /// <param name="bridgeToShuttleFile">shuttle description with mainTopic and streams</param>
        public virtual void ImportData(ITopicsAndStreams bridgeToShuttleFile)
        {
            using (var ts = new TraceScope(TracingOpcodes.DBMImportData))
            {
                // Disposing the sub-stream at the end of this block closes the topic stream
                // whether or not the import succeeded.
                using (Torderel.DBMpro.Interface.MultiStreams.SubStream topicStream = bridgeToShuttleFile.GetStream(this.MainTopic))
                {
                    // The topic stream must itself hold a nested multistream; otherwise the
                    // InvalidDataException below is thrown.
                    if (topicStream.ContainsAMultiStream)
                    {
                        IMsReader reader = topicStream.OpenNestedMultiStream();
                        try
                        {

                        // At least sub-stream 0, the XML description, must exist; zero sub-streams
                        // lead to the InvalidDataException below.
                        if (reader.NoOfSubStreams >= 1)
                        {
                            // E.g. 4 sub-streams give 3 position streams, at indexes 1 to 3.
                            int noOfStreams = reader.NoOfSubStreams - 1; // first stream is the backup content data

                            // Counts positions across all OB entries; after each check it is one
                            // ahead of the position's Index, which is exactly the sub-stream
                            // holding that position's data.
                            int index = 0;

                            // The passed-in description must agree with the stream before anything
                            // is read.
                            Guard.ArgumentMatchesCondition(noOfStreams == this.BackupContentArbitraryData.GetCountPositions(), "BackupContentArbitraryData.GetCountPositions");

                            // begin progress report
                            using (IProgressEventMapper progressMapper = this.TheDBMUtils.CreateNewProgressMapper(this.ProgressEventHandler, noOfStreams + 1))
                            {
                                using (Stream backupContentStream = reader.OpenSubstream(0))
                                {
                                    // Built from the runtime type of the placeholder created in
                                    // the constructor.
                                    XmlSerializer serializer = new XmlSerializer(this.BackupContent.GetType());
                                    // as gives null if the XML holds another type; the null check
                                    // below rejects that.
                                    this.BackupContent = serializer.Deserialize(backupContentStream) as BackupContent;
                                    backupContentStream.Close();
                                }

                                Guard.ArgumentNotNull(this.BackupContent, "BackupContent");
                                // The stored description and the one from the stream must both
                                // list as many positions as there are data sub-streams.
                                Guard.ArgumentMatchesCondition(noOfStreams == this.BackupContent.GetCountPositions(), "BackupContent.GetCountPositions");

                                // The mapper was created with noOfStreams + 1 steps: this one for
                                // the description, then one per position, either via the copy's
                                // step callback or via Advance for a skipped position; e.g. 3
                                // positions give 4 steps.
                                progressMapper.Advance();

                                // Holds the first exception; both catch blocks rethrow it, so the
                                // first failing position aborts the whole import and later
                                // positions are not written.
                                Exception lastException = null;

                                // Positions are flattened across OBList entries in list order, and
                                // their Index values must run 0, 1, 2, … with no gap, matching
                                // sub-stream order.
                                foreach (var ob in this.BackupContent.OBList)
                                {
                                    foreach (var backupPosition in ob.Positions)
                                    {
                                        // Post-increment: for the first position, Index 0 is
                                        // compared with 0, then index becomes 1 and sub-stream 1
                                        // is opened below.
                                        Guard.ArgumentMatchesCondition(backupPosition.Index == index++, "backupPosition.Index");

                                        // Positions whose InternalName is not configured get no
                                        // file and only advance progress.
                                        var optionInfo = this.BestandsdiensteParams.Ordnungsbegriffe.FindPositionInfo(backupPosition.InternalName);
                                        if (optionInfo != null)
                                        {
                                            try
                                            {
                                                // verzeichnis für temporäre Dateien holen
                                                if (string.IsNullOrEmpty(this.BestandsdiensteParams.TmpPath))
                                                {
                                                    // Looked up once and stored in the parameters, so
                                                    // later positions and later users of
                                                    // BestandsdiensteParams reuse the same directory.
                                                    this.BestandsdiensteParams.TmpPath = DatabaseAccess.GetTmpDir(null);
                                                }

                                                // RelativeFilename may contain sub-folders;
                                                // CreateDirectory creates any missing ones and does
                                                // nothing for those that exist.
                                                string fileName = Path.Combine(this.BestandsdiensteParams.TmpPath, optionInfo.RelativeFilename);
                                                Directory.CreateDirectory(Path.GetDirectoryName(fileName));

                                                // FileMode.Create truncates an existing file of that
                                                // name; FileShare.None keeps other openers out while
                                                // writing.
                                                using (Stream destStream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                                                {
                                                    try
                                                    {
                                                        // index was already advanced, so this opens the
                                                        // position's own data, never sub-stream 0.
                                                        using (Stream sourceStream = reader.OpenSubstream(index))
                                                        {
                                                            if (!destStream.CanWrite)
                                                            {
                                                                throw new ArgumentException("dest stream must be writable", "destStreams");
                                                            }

                                                            // Copies in 2048-byte chunks, passing the mapper's
                                                            // OneStep as the progress callback.
                                                            this.TheDBMUtils.CopyStreamWithProgress(sourceStream, destStream, 2048, progressMapper.OneStep);

                                                            // Set only after the copy returned, so
                                                            // CompleteFilename names only files whose copy
                                                            // finished.
                                                            optionInfo.CompleteFilename = fileName;
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // Keeps an earlier failure if one was already
                                                        // stored; otherwise this one becomes the failure
                                                        // passed outward.
                                                        lastException = lastException ?? ex;
                                                        throw lastException;
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Also catches failures from directory or file
                                                // creation, which happen outside the inner try.
                                                lastException = lastException ?? ex;
                                                throw lastException;
                                            }
                                        }
                                        else
                                        {
                                            // Keeps the step count in line with the total given to
                                            // the mapper even when no file is written.
                                            progressMapper.Advance();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached when the nested multistream is empty, so not even the
                            // description is present.
                            throw new InvalidDataException("topic stream in shuttle file does not contain any substream - probably not formatted with a SimpleDataSvc class like this");
                        }

                        }
                        finally
                        {
                            // here we must also close the inner multistream
                            reader.CloseMultiStream();
                        }
                    }
                    else
                    {
                        // Reached when the topic stream is plain data rather than a nested
                        // multistream.
                        throw new InvalidDataException("topic stream in shuttle file does not contain a multistream - probably not formatted with a SimpleDataSvc class like this");
                    }
                }

                // Reached only when the import finished without an exception.
                ts.Done();
            }
        }
        #endregion
    }
}
