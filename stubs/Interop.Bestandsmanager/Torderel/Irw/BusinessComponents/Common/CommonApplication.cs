// Stand-in for Torderel.Irw.BusinessComponents.Common.CommonApplication (a product component outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.BusinessComponents.Common
{
    public class CommonApplication
    {
        public enum Component { Bestandsmanager = 6 }
    }
}
