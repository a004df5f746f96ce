// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.DynEntry (the KRDZS context COM server): one entry (id, value) of a job item.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class DynEntry
    {
        internal int Id { get; private set; }
        internal string Value { get; private set; }

        public void SetEntry(int id, string value, int flags)
        {
            Id = id;
            Value = value;
        }
    }
}
