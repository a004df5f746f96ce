// Stand-in for the DMS type library's DvBereichClass coclass: holds a filing area's kind and id.
namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public class DvBereichClass : DvBereich
    {
        public EnumBereiche NeutralerBereich { get; set; }

        public int Id { get; set; }
    }
}
