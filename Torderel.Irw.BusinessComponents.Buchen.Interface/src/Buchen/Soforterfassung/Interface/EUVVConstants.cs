/*
 * Name of the additional attribute this capture works with, kept in one constant.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface
{
    public static class EUVVConstants
	{
		public const string Zusatzattributname = "D_VSTVERGUETUNG";
	}
}
