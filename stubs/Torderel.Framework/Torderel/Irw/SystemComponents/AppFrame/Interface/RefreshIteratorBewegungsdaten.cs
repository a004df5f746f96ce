// Stands in for the application frame's refresh iterator of the movement data (batches, vouchers, accounts).
namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public class RefreshIteratorBewegungsdaten : RefreshNode
    {
    }
}
