// Stands in for the framework's service that opens a support ticket with the product's maker (its
// contact plug-in is not part of the repository; nothing here implements it).
using System.Collections.Generic;

namespace Torderel.Framework.ServiceTicket
{
    public interface IServiceTicket
    {
        void CreateTicket(string subject, IDictionary<string, string> routingInfo);
    }
}
