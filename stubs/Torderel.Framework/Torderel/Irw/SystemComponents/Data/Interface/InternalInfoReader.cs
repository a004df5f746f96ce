// Stand-in for the data layer's InternalInfoReader: reads the connection string out of an InternalDataAccessInfo.
namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public class InternalInfoReader
    {
        public string GetConnectionstring(InternalDataAccessInfo info)
        {
            return info == null ? null : info.ConnectionString;
        }
    }
}
