// Stand-in for the framework's message object.
using System.Collections.Generic;

namespace Torderel.Framework.Messages
{
    public class MessageObject : IMessageObject
    {
        private readonly Dictionary<string, object> additionalData = new Dictionary<string, object>();
        private readonly MessageCollection messages = new MessageCollection();
        private object[] textParams = new object[0];

        public MessageObject(string messageId, string text)
        {
            MessageId = messageId;
            Identification = messageId;
            Text = text;
            Severity = "Information";
        }

        public string MessageId { get; private set; }

        public IList<string> Answers { get; } = new List<string>();

        public string Identification { get; set; }

        public string Text { get; set; }

        public string TextWithReplacedParameters
        {
            get
            {
                string text = Text ?? string.Empty;
                for (int i = 0; i < textParams.Length; i++)
                {
                    text = text.Replace("{" + i + "}", System.Convert.ToString(textParams[i]));
                }
                return text;
            }
        }

        public string Severity { get; set; }

        public string Category { get; set; }

        public object Context { get; set; }

        public object RelatedObject { get; set; }

        public IDictionary<string, object> AdditionalData
        {
            get { return additionalData; }
        }

        public IMessageCollection Messages
        {
            get { return messages; }
        }

        public object[] TextParams
        {
            get { return textParams; }
        }

        public void SetTextParams(params object[] textParams)
        {
            this.textParams = textParams ?? new object[0];
        }

        public override string ToString()
        {
            return MessageId + ": " + TextWithReplacedParameters;
        }
    }
}
