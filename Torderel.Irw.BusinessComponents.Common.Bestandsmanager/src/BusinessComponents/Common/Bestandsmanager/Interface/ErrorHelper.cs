/*
 * Puts messages into a result's error container: a message id with its additional values, an
 * exception, or a lock conflict. The values come as key/value pairs; an Exception or an
 * Ordnungsbegriff given among them is stored under "Exception" or "Ordnungsbegriff".
 */
using System;
using Torderel.Framework.Validation;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public class ErrorHelper
    {
        /// <summary>Message id of an unexpected exception.</summary>
        public const string ExceptionMessageId = "00001";

        /// <summary>Message id of a lock conflict.</summary>
        public const string LockMessageId = "00002";

        public static IValidationResult Add(ServiceResultErrorContainerBase result, string messageId, params object[] values)
        {
            return result == null ? null : Add(result.ErrorContainer, messageId, values);
        }

        public static IValidationResult Add(IValidationResultCollection errorContainer, string messageId, params object[] values)
        {
            if (errorContainer == null)
                return null;
            IValidationResult vr = errorContainer.CreateNewValidationResult(messageId);
            errorContainer.Add(vr);
            for (int i = 0; values != null && i < values.Length; i++)
            {
                object v = values[i];
                if (v is Exception)
                    vr.AdditionalValues["Exception"] = v;
                else if (v is Ordnungsbegriff)
                    vr.AdditionalValues["Ordnungsbegriff"] = v.ToString();
                else if (v is string && i + 1 < values.Length)
                    vr.AdditionalValues[(string)v] = values[++i];
            }
            return vr;
        }

        /// <summary>The name of ob for a message (empty without one).</summary>
        public static string GetOBName(IMetaDataService metaDataService, Ordnungsbegriff ob)
        {
            return ob == null ? string.Empty : ob.GetOBName(metaDataService, Ordnungsbegriff.PresentationMode.ForMessage);
        }

        public static IValidationResult AddException(ServiceResultErrorContainerBase result, Exception ex)
        {
            return Add(result, ExceptionMessageId, ex, "Message", ex == null ? null : ex.Message);
        }

        public static IValidationResult AddException(IValidationResultCollection errorContainer, Exception ex)
        {
            return Add(errorContainer, ExceptionMessageId, ex, "Message", ex == null ? null : ex.Message);
        }

        public static IValidationResult AddLockError(IValidationResultCollection errorContainer, Exception ex, Ordnungsbegriff ob, IMetaDataService metaDataService)
        {
            return Add(errorContainer, LockMessageId, ex, "Ordnungsbegriff", ob == null ? null : ob.GetOBName(metaDataService, Ordnungsbegriff.PresentationMode.Standard));
        }
    }

    /// <summary>ErrorHelper.AddLockError as an extension of the error container.</summary>
    public static class ErrorContainerExtensions
    {
        public static IValidationResult AddLockError(this IValidationResultCollection errorContainer, Exception ex, Ordnungsbegriff ob, IMetaDataService metaDataService)
        {
            return ErrorHelper.AddLockError(errorContainer, ex, ob, metaDataService);
        }
    }
}
