// Stand-in for the SDD editor's communication manager of a plug-in.

namespace Torderel.Sdd.UI.ClientInterfaces
{
    public interface ISddCommunicationManager
    {
    }
}
