// Stand-in for the NUKO object of a client's year (Torderel.Irw.Kernel.ConsultantClientYearDescriptor):
// consultant, client and year (0: all years).
using System.Globalization;

namespace Torderel.Irw.Kernel
{
    public class ConsultantClientYearDescriptor : ConsultantClientDescriptor
    {
        public ConsultantClientYearDescriptor(string role, int consult, int client, int year)
            : base(role, new[] { consult.ToString(CultureInfo.InvariantCulture), client.ToString(CultureInfo.InvariantCulture), year.ToString(CultureInfo.InvariantCulture) })
        {
        }
    }
}
