// Stand-in for the framework's IMessageManager: shows messages by id and returns the answers.
using System.Collections.ObjectModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.Messages
{
    public interface IMessageManager
    {
        IMessageObject GetMessageObject(string messageId);

        IMessageObject GetMessageObject(string messageId, MessageNotFoundBehaviour notFoundBehaviour);

        IMessageCollection CreateMessageCollection();

        /// <summary>Ids of the messages the user switched off (Buchen).</summary>
        System.Collections.Generic.ICollection<string> TurnedOffMessages { get; }

        ReadOnlyCollection<object> Show(string messageId, params object[] textParams);

        ReadOnlyCollection<object> Show(WorkItem owner, string messageId, params object[] textParams);

        ReadOnlyCollection<object> Show(object owner, IMessageObject message);

        ReadOnlyCollection<object> Show(IMessageCollection messages);

        ReadOnlyCollection<object> Show(object owner, IMessageCollection messages);

        ReadOnlyCollection<object> Show(object owner, IMessageCollection messages, string listenerKey);

        T Show<T>(string messageId, params object[] textParams);

        T Show<T>(WorkItem owner, string messageId, params object[] textParams);
    }
}
