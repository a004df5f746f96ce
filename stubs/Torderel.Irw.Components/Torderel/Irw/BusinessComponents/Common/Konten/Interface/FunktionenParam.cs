// Stand-in for the Konten component's FunktionenParam: the account functions an account filter selects by.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public class FunktionenParam
    {
        public FunktionenParam()
        {
            AnlagespiegelFunktionen = new List<int>();
        }

        /// <summary>Function numbers of the asset schedule (Anlagespiegel).</summary>
        public List<int> AnlagespiegelFunktionen { get; private set; }
    }
}
