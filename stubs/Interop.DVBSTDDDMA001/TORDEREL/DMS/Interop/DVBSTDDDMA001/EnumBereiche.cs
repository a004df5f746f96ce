// Stand-in for the DMS type library's EnumBereiche: the kind of a filing area.
namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public enum EnumBereiche
    {
        dmsNormalerBereich = 0,
        dmsNeutralerBereich = 1
    }
}
