/*
 * Maps a cost-field kind and a cost-field number to the matching property name, such as
 * "Kost1Kostenstelle".
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Interface
{
    public static class KostPropertyConstantHelper
    {
        public enum KostfeldTyp { Kostenstelle, Dispoart, Disponummer }

        /// <summary>
        /// Only kostfeld 1 or 2 yields a name; for example (Dispoart, 2) gives "Kost2Dispoart". Any
        /// other number, or an enum value outside the three cases, leaves the switch and returns
        /// null, so callers must check for null.
        /// </summary>
        public static string GetKostPropertyConstant(KostfeldTyp typ, int kostfeld)
        {
            switch (typ)
            {
                case KostfeldTyp.Kostenstelle:
                    if (kostfeld == 1)
                    {
                        return "Kost1Kostenstelle";
                    }
                    if (kostfeld == 2)
                    {
                        return "Kost2Kostenstelle";
                    }
                    break;

                case KostfeldTyp.Dispoart:
                    if (kostfeld == 1)
                    {
                        return "Kost1Dispoart";
                    }
                    if (kostfeld == 2)
                    {
                        return "Kost2Dispoart";
                    }
                    break;

                case KostfeldTyp.Disponummer:
                    if (kostfeld == 1)
                    {
                        return "Kost1Disponummer";
                    }
                    if (kostfeld == 2)
                    {
                        return "Kost2Disponummer";
                    }
                    break;
            }
            return null;
        }
    }
}
