// Stands in for IMessageManager.CreateMessageObject as the Buchen/Fibu parts call it: a new message object
// for the id (the manager's GetMessageObject).
namespace Torderel.Framework.Messages
{
    public static class MessageManagerBuchenExtensions
    {
        public static IMessageObject CreateMessageObject(this IMessageManager messageManager, string messageId)
        {
            return messageManager.GetMessageObject(messageId);
        }
    }
}
