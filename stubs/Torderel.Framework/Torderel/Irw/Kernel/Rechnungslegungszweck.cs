// Stand-in for the kernel's Rechnungslegungszweck: the accounting purpose of a client's area (commercial law,
// tax law, imputed costs, IAS), numbered like the areas that serve it.
namespace Torderel.Irw.Kernel
{
    public enum Rechnungslegungszweck
    {
        Handelsrecht = 50,
        Steuerrecht = 30,
        Kalkulatorisch = 40,
        IAS = 64
    }
}
