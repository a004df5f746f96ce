// Stand-in for the framework's MessageResult: the button a message was answered with.

namespace Torderel.Framework.Messages
{
    public enum MessageResult
    {
        None,
        OK,
        Ok = OK,
        Cancel,
        Yes,
        No
    }
}
