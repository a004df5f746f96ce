// Stand-in for Torderel.Framework.DatapathEventArgs (the product's framework/kernel): the data-path
// administration's request (a data path and what to do with it), only what the Bestandsmanager (part 005)
// uses; a request is valid when it names a data path.
namespace Torderel.Framework
{
    public class DatapathEventArgs
    {
        public bool AddLeistungsuebersicht { get; set; }
        public bool CheckForDeleteDatapath { get; set; }
        public string Datapath { get; set; }
        public bool DeleteDatapath { get; set; }
        public bool DeleteLeistungsuebersicht { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Datapath);
        }
    }
}
