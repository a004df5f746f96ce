// Stand-in for the application frame's token provider of the current Context.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public interface IIrwTokenProvider : Torderel.Framework.Utility.ITokenProvider
    {
        Context CurrentContext { get; set; }
    }
}
