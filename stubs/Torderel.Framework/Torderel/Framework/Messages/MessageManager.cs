// Stand-in for the framework's message manager.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.Messages
{
    /// <summary>
    /// The message texts of the product are not part of the stand-in: a message shows its id and
    /// parameters (or the text of a message object). Every shown message is kept in Shown. Answer
    /// decides the answer; without it, a message box asks (Yes/No when the caller waits for Yes or
    /// No, else OK).
    /// </summary>
    [Torderel.Framework.PlugInModel.Service(typeof(IMessageManager), AddOnDemand = true)]
    public class MessageManager : IMessageManager
    {
        private readonly List<IMessageObject> shown = new List<IMessageObject>();

        public IList<IMessageObject> Shown
        {
            get { return shown; }
        }

        /// <summary>When set, answers each message instead of a message box.</summary>
        public Func<IMessageObject, MessageResult> Answer { get; set; }

        public IMessageObject GetMessageObject(string messageId)
        {
            return new MessageObject(messageId, string.Empty);
        }

        public IMessageObject GetMessageObject(string messageId, MessageNotFoundBehaviour notFoundBehaviour)
        {
            return GetMessageObject(messageId);
        }

        public System.Collections.Generic.ICollection<string> TurnedOffMessages { get; } = new System.Collections.Generic.List<string>();

        public IMessageCollection CreateMessageCollection()
        {
            return new MessageCollection();
        }

        public ReadOnlyCollection<object> Show(string messageId, params object[] textParams)
        {
            return Answered(Display(Create(messageId, textParams), false));
        }

        public ReadOnlyCollection<object> Show(WorkItem owner, string messageId, params object[] textParams)
        {
            return Show(messageId, textParams);
        }

        public ReadOnlyCollection<object> Show(object owner, IMessageObject message)
        {
            return Answered(Display(message, false));
        }

        public ReadOnlyCollection<object> Show(IMessageCollection messages)
        {
            MessageResult result = MessageResult.OK;
            foreach (IMessageObject message in messages)
            {
                result = Display(message, false);
            }
            return Answered(result);
        }

        public ReadOnlyCollection<object> Show(object owner, IMessageCollection messages)
        {
            return Show(messages);
        }

        public ReadOnlyCollection<object> Show(object owner, IMessageCollection messages, string listenerKey)
        {
            return Show(messages);
        }

        public T Show<T>(string messageId, params object[] textParams)
        {
            MessageResult result = Display(Create(messageId, textParams), typeof(T) == typeof(MessageResult));
            return typeof(T) == typeof(MessageResult) ? (T)(object)result : default(T);
        }

        public T Show<T>(WorkItem owner, string messageId, params object[] textParams)
        {
            return Show<T>(messageId, textParams);
        }

        private static IMessageObject Create(string messageId, object[] textParams)
        {
            var message = new MessageObject(messageId, string.Empty);
            message.SetTextParams(textParams);
            return message;
        }

        private MessageResult Display(IMessageObject message, bool question)
        {
            shown.Add(message);
            if (Answer != null)
            {
                return Answer(message);
            }
            var data = message as MessageObject;
            string parameters = data == null ? string.Empty : string.Join(", ", data.TextParams.Select(p => System.Convert.ToString(p)).ToArray());
            string text = string.IsNullOrEmpty(message.Text) ? "Meldung " + message.MessageId + (parameters.Length > 0 ? ": " + parameters : string.Empty) : message.TextWithReplacedParameters;
            DialogResult answer = MessageBox.Show(text, message.MessageId, question ? MessageBoxButtons.YesNo : MessageBoxButtons.OK);
            return answer == DialogResult.Yes ? MessageResult.Yes : answer == DialogResult.No ? MessageResult.No : MessageResult.OK;
        }

        private static ReadOnlyCollection<object> Answered(MessageResult result)
        {
            return new ReadOnlyCollection<object>(new List<object> { result });
        }
    }
}
