// Stand-in for the parameters of the industry-solution pricing.

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class BranchenBepreisungParams
    {
        public int BranchenLoesungsId { get; set; }

        public string BranchenloesungsName { get; set; }

        public int Skr { get; set; }

        public int WjBegin { get; set; }
    }
}
