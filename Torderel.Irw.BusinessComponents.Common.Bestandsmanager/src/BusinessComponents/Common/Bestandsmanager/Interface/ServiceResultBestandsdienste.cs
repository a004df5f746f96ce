/*
 * Result of a data-stock service call: an error container into which the results of the steps a job
 * runs are merged, so that errors are collected rather than thrown.
 */
using System;
using Torderel.Framework.Validation;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    [Serializable]
    public class ServiceResultBestandsdienste : ServiceResultErrorContainerBase
    {
        public ServiceResultBestandsdienste(IValidationManager validationManager)
            : base(validationManager)
        {
        }

        /// <summary>Connection id of the holder of a lock that stopped the job, if any.</summary>
        public string AccessPermitExceptionInfo { get; set; }

        /// <summary>Set when the current Ordnungsbegriff is to be skipped by the caller.</summary>
        public bool SkipOrdnungsbegriff { get; set; }

        /// <summary>True while no error has been collected.</summary>
        public bool NoError()
        {
            return ErrorContainer == null || ErrorContainer.Count == 0;
        }

        /// <summary>Takes over the messages of another result (null is ignored).</summary>
        public void Add(ServiceResultBase result)
        {
            ServiceResultErrorContainerBase other = result as ServiceResultErrorContainerBase;
            if (other != null && other.ErrorContainer != null && !ReferenceEquals(other.ErrorContainer, ErrorContainer))
            {
                ErrorContainer.AddRange(other.ErrorContainer);
            }
            ServiceResultBestandsdienste bd = result as ServiceResultBestandsdienste;
            if (bd != null)
            {
                if (bd.AccessPermitExceptionInfo != null)
                    AccessPermitExceptionInfo = bd.AccessPermitExceptionInfo;
                SkipOrdnungsbegriff |= bd.SkipOrdnungsbegriff;
            }
        }

        /// <summary>Takes the messages of source over into target (null targets are ignored).</summary>
        public static void Add(ServiceResultErrorContainerBase target, ServiceResultBase source)
        {
            ServiceResultErrorContainerBase other = source as ServiceResultErrorContainerBase;
            if (target != null && other != null && other.ErrorContainer != null && !ReferenceEquals(other.ErrorContainer, target.ErrorContainer))
                target.ErrorContainer.AddRange(other.ErrorContainer);
        }

        /// <summary>Takes over the given messages.</summary>
        public void Add(IValidationResultCollection results)
        {
            if (results != null && !ReferenceEquals(results, ErrorContainer))
                ErrorContainer.AddRange(results);
        }

        public override string ToString()
        {
            return NoError() ? "OK" : "Errors: " + string.Join(", ", System.Linq.Enumerable.Select(ErrorContainer, e => e.MessageId + DescribeValues(e)));
        }

        private static string DescribeValues(IValidationResult e)
        {
            if (e.AdditionalValues == null || e.AdditionalValues.Count == 0)
                return string.Empty;
            return "(" + string.Join("; ", System.Linq.Enumerable.Select(e.AdditionalValues, kv => kv.Key + "=" + kv.Value)) + ")";
        }
    }
}
