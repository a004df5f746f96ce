// Stand-in for the NUKO object of a consultant's client (Torderel.Irw.Kernel.ConsultantClientDescriptor):
// the role and the elements consultant number and client number.
using System.Globalization;

namespace Torderel.Irw.Kernel
{
    public class ConsultantClientDescriptor
    {
        private readonly string[] elements;

        public ConsultantClientDescriptor(string role, int consult, int client)
            : this(role, new[] { consult.ToString(CultureInfo.InvariantCulture), client.ToString(CultureInfo.InvariantCulture) })
        {
        }

        protected ConsultantClientDescriptor(string role, string[] elements)
        {
            Role = role;
            this.elements = elements;
        }

        public string Role { get; private set; }

        public int Count
        {
            get { return elements.Length; }
        }

        /// <summary>Element i of the object: 0 the consultant, 1 the client, 2 the year.</summary>
        public string this[int index]
        {
            get { return elements[index]; }
        }
    }
}
