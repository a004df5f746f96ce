// Stand-in for the framework's IMessageObject: one message by id, its text and parameters.
using System.Collections.Generic;

namespace Torderel.Framework.Messages
{
    public interface IMessageObject
    {
        string MessageId { get; }

        string Identification { get; set; }

        string Text { get; set; }

        string TextWithReplacedParameters { get; }

        /// <summary>"Error", "Warning" or "Information".</summary>
        string Severity { get; set; }

        string Category { get; set; }

        object Context { get; set; }

        object RelatedObject { get; set; }

        IDictionary<string, object> AdditionalData { get; }

        IMessageCollection Messages { get; }

        void SetTextParams(params object[] textParams);

        /// <summary>The answers the message offers (Buchen: "Yes"/"No" for a hint).</summary>
        IList<string> Answers { get; }
    }
}
