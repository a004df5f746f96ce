// Stand-in for the service overview's kinds of services.

namespace Torderel.Irw.BusinessComponents.Common.Senden.Interface
{
    public enum Leistungen
    {
        Kanzlei,
        Alle,
        Mandant
    }
}
