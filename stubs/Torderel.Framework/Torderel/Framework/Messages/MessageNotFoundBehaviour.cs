// Stand-in for the framework's MessageNotFoundBehaviour: what GetMessageObject does for an unknown id.
namespace Torderel.Framework.Messages
{
    public enum MessageNotFoundBehaviour
    {
        ReturnNull,
        ThrowException,
        ShowError
    }
}
