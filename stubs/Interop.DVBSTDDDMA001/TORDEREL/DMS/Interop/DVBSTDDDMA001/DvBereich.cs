// Stand-in for the DMS type library's DvBereich interface: a filing area.
namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public interface DvBereich
    {
        EnumBereiche NeutralerBereich { get; set; }

        int Id { get; set; }
    }
}
