// Stand-in for the framework's token provider.

namespace Torderel.Framework.Utility
{
    public interface ITokenProvider
    {
    }
}
