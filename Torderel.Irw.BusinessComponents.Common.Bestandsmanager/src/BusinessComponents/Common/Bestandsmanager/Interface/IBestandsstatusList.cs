/*
 * IBestandsstatusList of the data-stock services, written from its callers in this part: the stocks
 * that status rows name (the stocks a transfer carried), read as Ordnungsbegriffe.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public interface IBestandsstatusList : System.Collections.IEnumerable
    {
        int Count { get; }
    }
}
