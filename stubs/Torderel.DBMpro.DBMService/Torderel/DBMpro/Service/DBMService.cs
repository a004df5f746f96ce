// Stand-in for DBMpro's transmission service (the backup product outside the repository): a transmission runs
// the data service sessions of its custom factory (analyze, query choices, confirm) and writes what they
// export into the shuttle file of its destination, or hands the topics of the shuttle file of its source to
// the sessions that import them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using Torderel.DBMpro.DataService.Interface;
using Torderel.DBMpro.Interface;
using Torderel.DBMpro.Interface.Custom;
using Torderel.DBMpro.Interface.MultiStreams;
using Torderel.DBMpro.Interface.Utils;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;

namespace Torderel.DBMpro.Service
{
    [Service(typeof(IDBMService), AddOnDemand = true)]
    public class DBMService : IDBMService
    {
        private class Transmission
        {
            public ICustomDataSvcFactory Factory;
            /// <summary>The shuttle file read (null: a transmission that writes one).</summary>
            public ShuttleFile Source;
        }

        private readonly Dictionary<Guid, Transmission> transmissions = new Dictionary<Guid, Transmission>();

        public void OpenTransmission(TransmissionDescription transmissionDescription, ICustomDataSvcFactory customFactory, bool withDialog)
        {
            transmissions[transmissionDescription.TransmissionId] = new Transmission { Factory = customFactory };
        }

        /// <summary>Opens the source's shuttle file; a failed result when the password does not open it.</summary>
        public Result[] OpenReadingTransmission(TransmissionDescription transmissionDescription, SecureString password, object predecessorInfo, ICustomDataSvcFactory customFactory)
        {
            ShuttleFile file = ShuttleFile.Read(transmissionDescription.Source.Name);
            if (!string.IsNullOrEmpty(file.PasswordHash) && file.PasswordHash != MultiStream.PasswordHash(password))
            {
                return new[] { new Result(transmissionDescription.Source.Name, new CryptographicException("The password does not open the shuttle file."), "OpenReadingTransmission") };
            }
            transmissionDescription.Predecessor = file.Description;
            transmissions[transmissionDescription.TransmissionId] = new Transmission { Factory = customFactory, Source = file };
            return null;
        }

        public Result[] ExecuteTransmission(TransmissionDescription transmissionDescription, object choices = null, ShuttleFileSecurityParams securityParams = null)
        {
            Transmission transmission;
            if (!transmissions.TryGetValue(transmissionDescription.TransmissionId, out transmission))
            {
                throw new InvalidOperationException("The transmission " + transmissionDescription.TransmissionId + " is not open.");
            }
            var results = new List<Result>();
            var written = new List<ShuttleTopic>();
            foreach (IDataSvcDescription description in transmission.Factory.GetAllDataSvcDescriptions().Where(d => d.StepNames.Contains(transmissionDescription.ScenarioStep)))
            {
                foreach (CustomDataSvcSession custom in transmission.Factory.CreateDataSvcSessions(new[] { description.DomainKey }))
                {
                    IDataServiceSession session = custom.DataSvcSession;
                    var waiter = new SessionWaiter();
                    session.TransmissionDescription = transmissionDescription;
                    session.TheDBMUtils = new DBMUtils();
                    session.TheDBMMultiStreaming = new DBMMultiStreaming();
                    session.TerminationEventHandler = waiter;

                    session.AnalyzeAsync(null);
                    if (!waiter.Wait(results))
                        return results.ToArray();
                    session.QueryChoicesAsync(null);
                    if (!waiter.Wait(results))
                        return results.ToArray();
                    var topics = transmission.Source != null
                        ? new TopicsAndStreams(transmission.Source.Topics.Where(t => description.MainTopics.Contains(t.Name)).ToList())
                        : new TopicsAndStreams(description.MainTopics);
                    session.ConfirmAsync(topics);
                    if (!waiter.Wait(results))
                        return results.ToArray();
                    written.AddRange(topics.Written);
                    session.Close();
                }
            }
            if (transmission.Source == null && transmissionDescription.Destination != null && transmissionDescription.Destination.IsFileName)
            {
                SecStatus security = securityParams == null ? null : securityParams.SecurityForShuttleFileCreation;
                string hash = securityParams == null ? string.Empty : MultiStream.PasswordHash(securityParams.Password);
                new ShuttleFile
                {
                    Description = transmissionDescription,
                    Security = new SecStatus
                    {
                        Encrypted = security != null && security.Encrypted,
                        Signed = security != null && security.Signed,
                        UsePassword = security != null && security.UsePassword,
                        PasswordNeeded = hash.Length > 0,
                    },
                    PasswordHash = hash,
                    Topics = written,
                }.Write(transmissionDescription.Destination.Name);
            }
            return results.ToArray();
        }

        public void CloseTransmission(Guid transmissionId)
        {
            transmissions.Remove(transmissionId);
        }

        /// <summary>The description and security of each shuttle file; a file that is none carries the exception.</summary>
        public ShuttleFileMetaData[] ReadMetaDataFromShuttleFilesFast(string[] shuttleFileNames)
        {
            return shuttleFileNames.Select(name =>
            {
                try
                {
                    ShuttleFile file = ShuttleFile.Read(name);
                    return new ShuttleFileMetaData { shuttleFileName = name, trD = file.Description, secS = file.Security, comment = file.Description.ScenarioStep };
                }
                catch (Exception ex)
                {
                    return new ShuttleFileMetaData { shuttleFileName = name, excep = ex };
                }
            }).ToArray();
        }
    }
}
