// Stands in for the COM booking module's coclass Krfibu (as created with new Krfibu()): the same module as
// KrfibuClass.
namespace Torderel.Interop.KrFibuCom
{
    public class Krfibu : KrfibuClass
    {
    }
}
