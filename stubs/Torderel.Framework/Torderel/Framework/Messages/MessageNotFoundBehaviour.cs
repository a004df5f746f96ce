// Stand-in for the framework's choice what GetMessageObject does with an id the catalogue lacks.
namespace Torderel.Framework.Messages
{
    public enum MessageNotFoundBehaviour
    {
        ShowError,
        ThrowException
    }
}
