// Stand-in for the application frame's IRW token provider.
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;

namespace Torderel.Irw.SystemComponents.AppFrame
{
    /// <summary>Supplies the tokens of the current client context to the token replacer.</summary>
    public class IrwTokenProvider : IIrwTokenProvider
    {
        public Context CurrentContext { get; set; }
    }
}
