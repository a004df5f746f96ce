// Stand-in for the central-client constants (Common.Sdd.Interface, outside the repository): where the client data of
// an assignment come from.
namespace Torderel.Irw.BusinessComponents.Common.Sdd.Interface
{
    public static class ZentralenMdtZuordnenConstants
    {
        public enum MdtDatenHerkunft
        {
            IrwMdt,
            Zmsd,
            Mandant,
            Context
        }
    }
}
