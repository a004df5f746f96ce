/*
 * Plugs a backup export into a multi-stream transfer framework: a factory hands out one export
 * session per request, and that session writes the backup description and every backed-up file
 * into the stream of a single topic. The caller sets the session's utilities, transmission
 * description and handlers through properties, then drives it through AnalyzeAsync,
 * QueryChoicesAsync, ConfirmAsync and CompensateAsync. Each of these queues work on the thread
 * pool and returns at once. The outcome is reported only through TerminationEventHandler, and any
 * exception becomes the matching Failed call. ConfirmAsync does the export, where the OB
 * collection supplies file paths and BackupContent supplies the matching positions by running
 * index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Threading;
using System.IO;
using Torderel.DBMpro.DataService.Interface;
using Torderel.DBMpro.Interface.Custom;
using Torderel.DBMpro.Interface.MultiStreams;
using Torderel.DBMpro.Interface.Utils;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.Diagnostics;
using Torderel.DBMpro.Interface;


namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DBMpro
{
    /// <summary>
    /// Plain description of one data service: its domain key, step names and topics. The factories
    /// here fill only DomainKey, StepNames and MainTopics, so AdditionalReadTopics stays null.
    /// </summary>
    internal class SimpleDataSvcDescription : Torderel.DBMpro.Interface.Custom.IDataSvcDescription
    {
        public string DomainKey
        {
            get;
            set;
        }

        public IEnumerable<string> StepNames
        {
            get;
            set;
        }

        public IEnumerable<string> MainTopics
        {
            get;
            set;
        }

        public IEnumerable<string> AdditionalReadTopics
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Export session for one main topic. All results go out through the handler properties, so
    /// these must be assigned before the async calls if the caller is to learn of success or
    /// failure.
    /// </summary>
    internal class SimpleExportDataSvc : Torderel.DBMpro.DataService.Interface.IDataServiceSession, IDisposable, Torderel.DBMpro.DataService.Interface.IDataServiceInitialization
    {
        private string MainTopic { get; set; }
        private string StepName { get; set; }
        private Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.OrdnungsbegriffCollection OBList { get; set; }
        private BackupContent BackupContent { get; set; }

        public SimpleExportDataSvc(String stepName, String mainTopic, Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.OrdnungsbegriffCollection obList, BackupContent backupContent)
        {
            this.StepName = stepName;
            this.MainTopic = mainTopic;
            this.OBList = obList;
            this.BackupContent = backupContent;
            // The session name is a fixed prefix plus the main topic, so sessions for different
            // topics have different names.
            this.Name = "Torderel.Irw.BM." + this.MainTopic;
        }

        #region IDisposable Members

        ~SimpleExportDataSvc()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private bool disposed = false;
        /// <summary>
        /// Only records that disposal happened; a second call, or the finalizer after Dispose,
        /// changes nothing further.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                this.disposed = true;
            }
        }

        #endregion

        #region IDataServiceInitialization Members

        /// <summary>
        /// Must be set before ConfirmAsync, because ExportData uses it to create the progress
        /// mapper and to copy each file.
        /// </summary>
        public Torderel.DBMpro.Interface.MultiStreams.IDBMMultiStreaming TheDBMMultiStreaming { get; set; }

        public Torderel.DBMpro.Interface.Utils.IDBMUtils TheDBMUtils { get; set; }

        #endregion

        #region IDataServiceSession Members

        public string Name { get; set; }

        /// <summary>
        /// AnalyzeBackground reads this to check the step name, source and destination. If it is
        /// null, Analyze fails through the caught exception.
        /// </summary>
        public Torderel.DBMpro.Interface.TransmissionDescription TransmissionDescription { get; set; }

        public Torderel.DBMpro.DataService.Interface.IEstimationChangedEventHandler EstimationChangedEventHandler { get; set; }

        public Torderel.DBMpro.Interface.IProgressEventHandler ProgressEventHandler { get; set; }

        public Torderel.DBMpro.DataService.Interface.ITerminationEventHandler TerminationEventHandler { get; set; }

        /// <summary>
        /// Returns immediately; the check runs on a thread-pool thread and ends in AnalyzeSucceeded
        /// or AnalyzeFailed.
        /// </summary>
        public void AnalyzeAsync(Torderel.DBMpro.DataService.Interface.Message[] msges)
        {
            ThreadPool.QueueUserWorkItem(this.AnalyzeBackground, msges);
        }

        public void QueryChoicesAsync(Torderel.DBMpro.DataService.Interface.Message[] msges)
        {
            ThreadPool.QueueUserWorkItem(this.QueryChoicesBackground, msges);
        }

        /// <summary>
        /// The bridge is passed as the work item's state and cast back in CompleteBackground, where
        /// the export runs.
        /// </summary>
        public void ConfirmAsync(Torderel.DBMpro.DataService.Interface.ITopicsAndStreams bridgeToShuttleFile)
        {
            ThreadPool.QueueUserWorkItem(this.CompleteBackground, bridgeToShuttleFile);
        }

        public void CompensateAsync()
        {
            ThreadPool.QueueUserWorkItem(this.CompensateBackground, null);
        }
        #endregion

        #region unused IDataServiceSession Members

        /// <summary>
        /// These three answer synchronously with a single success result that names the main topic.
        /// Close returns null instead of an array.
        /// </summary>
        public Torderel.DBMpro.Interface.Result[] RefineProblemAnalysis(Torderel.DBMpro.Interface.ArbitraryData request)
        {
            return new Result[] { new Result(this.MainTopic, true, false, "nothing to Refine") };
        }

        public Torderel.DBMpro.Interface.Result[] Reserve(string[] topics)
        {
            return new Result[] { new Result(this.MainTopic, true, false, "nothing to Reserve") };
        }

        public Torderel.DBMpro.Interface.Result[] Cancel()
        {
            return new Result[] { new Result(this.MainTopic, true, false, "nothing to Cancel") };
        }

        public Torderel.DBMpro.Interface.Result[] Close()
        {
            return null;
        }
        #endregion

        #region background operations

        private void QueryChoicesBackground(Object state)
        {
            try
            {
                // With no handler set, the result is dropped. The same holds for every background
                // method below.
                if (this.TerminationEventHandler != null)
                    this.TerminationEventHandler.QueryChoicesSucceeded(this, new Result[] { new Result(this.MainTopic, true, false, "QueryChoices OK") }, null);
            }
            catch (Exception x)
            {
                if (this.TerminationEventHandler != null)
                    this.TerminationEventHandler.QueryChoicesFailed(this, new Result[] { new Result(this.MainTopic, x, "caught exception in QueryChoicesBackground().") });
            }
        }

        private void CompensateBackground(Object state)
        {
            try
            {
                if (this.TerminationEventHandler != null)
                    this.TerminationEventHandler.CompensateSucceeded(this, new Result[] { new Result(this.MainTopic, true, false, "nothing to Compensate") });
            }
            catch (Exception x)
            {
                if (this.TerminationEventHandler != null)
                    this.TerminationEventHandler.CompensateFailed(this, new Result[] { new Result(this.MainTopic, x, "caught exception in CompensateBackground().") });
            }
        }

        /// <summary>
        /// Checks only the transmission description: the scenario step must equal the configured
        /// step name, the source must be set and not be a file name, and the destination must be
        /// set and be a file name. A failing Guard throws, and the catch reports it through
        /// AnalyzeFailed.
        /// </summary>
        private void AnalyzeBackground(Object state)
        {
            try
            {
                // protocol step name
                Guard.ArgumentMatchesCondition(
                    this.TransmissionDescription.ScenarioStep == this.StepName,
                    "StepName");

                // transmission description -- ok?
                Guard.ArgumentMatchesCondition(this.TransmissionDescription.Source != null
                    && !this.TransmissionDescription.Source.IsFileName,
                    "TransmissionDescription.Source");
                Guard.ArgumentMatchesCondition(this.TransmissionDescription.Destination != null
                    && this.TransmissionDescription.Destination.IsFileName,
                    "TransmissionDescription.Destination");

                if (this.TerminationEventHandler != null)
                    this.TerminationEventHandler.AnalyzeSucceeded(this, new Result[] { new Result(this.MainTopic, true, false, "Analyze OK") }, null);
            }
            catch (Exception x)
            {
                if (this.TerminationEventHandler != null)
                    this.TerminationEventHandler.AnalyzeFailed(this, new Result[] { new Result(this.MainTopic, x, "caught exception in AnalyzeBackground().") });
            }
        }

        /// <summary>
        /// Runs the export on the pool thread. CompleteSucceeded is sent only after ExportData
        /// returns, and any exception from the checks or the export becomes CompleteFailed.
        /// </summary>
        private void CompleteBackground(Object state)
        {
            try
            {
                // parameter -- ok?
                var bridgeToShuttleFile = state as ITopicsAndStreams;
                // The bridge must be writable and carry exactly one topic equal to MainTopic,
                // because ExportData writes everything into that topic's stream. A null or
                // differently typed state fails this check, since the as-cast yields null.
                Guard.ArgumentMatchesCondition(
                    bridgeToShuttleFile != null
                    && bridgeToShuttleFile.CanWrite
                    && bridgeToShuttleFile.Topics != null
                    && bridgeToShuttleFile.Topics.Count<string>() == 1
                    && bridgeToShuttleFile.Topics.First<string>() == this.MainTopic,
                    "bridgeToShuttleFile");

                // export data
                this.ExportData(bridgeToShuttleFile);

                if (this.TerminationEventHandler != null)
                    this.TerminationEventHandler.CompleteSucceeded(this, new Result[] { new Result(this.MainTopic, true, false, "Complete OK") }, null);
            }
            catch (Exception x)
            {
                if (this.TerminationEventHandler != null)
                    this.TerminationEventHandler.CompleteFailed(this, new Result[] { new Result(this.MainTopic, x, "caught exception in CompleteBackground().") });
            }
        }
        #endregion

        #region export magic

        /// <summary>
        /// Writes a nested multi-stream with one substream per step: first the XML form of
        /// BackupContent, then the content of each file in OB order. Example: two OBs with 3 and 2
        /// files give maxSteps 5, six substreams and position indexes 0 to 4.
        /// </summary>
        public virtual void ExportData(ITopicsAndStreams bridgeToShuttleFile)
        {
            using (TraceScope scope = new TraceScope(Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.DBMExportData))
            {
                // get number of items and initialize progress estimator
                int maxSteps = this.BackupContent.GetCountPositions();
                int overAllPosition = 0;
                // The progress mapper and the nested stream both get maxSteps + 1 steps. The extra
                // step is the description substream, which the single Advance call reports.
                using (IProgressEventMapper progressMappper = this.TheDBMUtils.CreateNewProgressMapper(this.ProgressEventHandler, maxSteps + 1))
                using (Torderel.DBMpro.Interface.MultiStreams.SubStream bridgeStream = bridgeToShuttleFile.GetStream(this.MainTopic))
                {
                    IMsWriter contentStream = bridgeStream.CreateNestedMultiStream(maxSteps + 1);
                    // The description always takes the first substream, before any file is
                    // written.
                    using (Stream stream = contentStream.OpenNextSubstream())
                    {
                        XmlSerializer xmlSer = new XmlSerializer(BackupContent.GetType());
                        xmlSer.Serialize(stream, BackupContent);
                        stream.Close();
                    }
                    progressMappper.Advance();

                    // Iterates the OB collection, not BackupContent.OBList. overAllPosition counts
                    // across all OBs, so the file order here must match the Index numbering in
                    // BackupContent. The file count must also equal GetCountPositions, which sized
                    // the stream and the progress mapper.
                    foreach (var ob in this.OBList)
                    {
                        for (int i = 0; i < ob.PositionInfo.Count; i++)
                        {
                            // The counter advances before the checks below run, but any failed
                            // check throws out of the whole export.
                            var backupPosition = BackupContent.GetPosition(overAllPosition++);
                            // The file is opened read-only with FileShare.Read, so other readers
                            // can open it at the same time while writers are refused. A missing
                            // file throws here.
                            using (Stream stream = contentStream.OpenNextSubstream())
                            using (Stream source = new FileStream(ob.PositionInfo[i].CompleteFilename, FileMode.Open, FileAccess.Read, FileShare.Read))
                            {
                                // These checks run after the substream and the file are opened.
                                // The export aborts with an exception if no position has this
                                // index, or if the position's InternalName does not start with the
                                // file's relative name, compared case-insensitively.
                                Guard.ArgumentNotNull(backupPosition, "backupPosition");
                                Guard.ArgumentMatchesCondition(backupPosition.InternalName.StartsWith(ob.PositionInfo[i].RelativeFilename, StringComparison.InvariantCultureIgnoreCase), "BackupPosition.Index");

                                Guard.ArgumentMatchesCondition(source.CanRead, "source.CanRead");
                                Guard.ArgumentMatchesCondition((source.Length >= 0), "source.Length");

                                // Copies the file into its substream and hands the copy helper
                                // 2048 and the mapper's OneStep callback for progress reporting.
                                this.TheDBMUtils.CopyStreamWithProgress(source, stream, 2048, progressMappper.OneStep);
                                source.Close();
                                stream.Close();
                            }
                        }
                    }
                    // Runs only after every file substream is written. If an exception occurs,
                    // this call is skipped, but the using blocks still dispose the topic stream
                    // and the mapper.
                    contentStream.CloseMultiStream();
                }

                // mark success
                scope.Done();
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds the export configuration and hands out a new SimpleExportDataSvc on every
    /// CreateDataSvcSessions call.
    /// </summary>
    internal class SimpleExportDataServiceFactory : Torderel.DBMpro.Interface.Custom.ICustomDataSvcFactory
    {
        private string DomainKey { get; set; }
        private string MainTopic { get; set; }
        private string StepName { get; set; }
        private Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.OrdnungsbegriffCollection OBList { get; set; }
        private BackupContent BackupContent { get; set; }

        public SimpleExportDataServiceFactory(string domainKey, string stepName, string mainTopic, Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.OrdnungsbegriffCollection obList, BackupContent backupContent)
        {
            this.DomainKey = domainKey;
            this.StepName = stepName;
            this.MainTopic = mainTopic;
            this.OBList = obList;
            this.BackupContent = backupContent;
        }

        /// <summary>
        /// Ignores the domainKeys argument and always returns exactly one session, tagged with this
        /// factory's own DomainKey.
        /// </summary>
        public IEnumerable<CustomDataSvcSession> CreateDataSvcSessions(IEnumerable<string> domainKeys)
        {
            var svc = new SimpleExportDataSvc(this.StepName, this.MainTopic, this.OBList, this.BackupContent);
            return new CustomDataSvcSession[] {
                new CustomDataSvcSession() { DomainKey = this.DomainKey, DataSvcSession = svc } };
        }

        /// <summary>
        /// Advertises a single service for the configured domain key, step and main topic.
        /// </summary>
        public IEnumerable<IDataSvcDescription> GetAllDataSvcDescriptions()
        {
            return new SimpleDataSvcDescription[] {
                new SimpleDataSvcDescription() {
                    DomainKey = this.DomainKey,
                    StepNames = new string[] { this.StepName },
                    MainTopics = new string[] { this.MainTopic } }};
        }
    }

    /// <summary>
    /// Built like the export factory, except that it passes import parameters instead of an OB
    /// collection to the session it creates.
    /// </summary>
    internal class SimpleImportDataServiceFactory : Torderel.DBMpro.Interface.Custom.ICustomDataSvcFactory
    {
        private string DomainKey { get; set; }
        private string MainTopic { get; set; }
        private string StepName { get; set; }
        private Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.BestandsdiensteParams BestandsdiensteParams { get; set; }
        private BackupContent BackupContent { get; set; }

        public SimpleImportDataServiceFactory(string domainKey, string stepName, string mainTopic, Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.BestandsdiensteParams bdParams, BackupContent backupContent)
        {
            this.DomainKey = domainKey;
            this.StepName = stepName;
            this.MainTopic = mainTopic;
            this.BestandsdiensteParams = bdParams;
            this.BackupContent = backupContent;
        }

        /// <summary>
        /// As in the export factory, domainKeys is ignored and each call builds a new session.
        /// </summary>
        public IEnumerable<CustomDataSvcSession> CreateDataSvcSessions(IEnumerable<string> domainKeys)
        {
            var svc = new SimpleImportDataSvc(this.StepName, this.MainTopic, this.BestandsdiensteParams, this.BackupContent);
            return new CustomDataSvcSession[] {
                new CustomDataSvcSession() { DomainKey = this.DomainKey, DataSvcSession = svc } };
        }

        public IEnumerable<IDataSvcDescription> GetAllDataSvcDescriptions()
        {
            return new SimpleDataSvcDescription[] {
                new SimpleDataSvcDescription() {
                    DomainKey = this.DomainKey,
                    StepNames = new string[] { this.StepName },
                    MainTopics = new string[] { this.MainTopic } }};
        }
    }
}
