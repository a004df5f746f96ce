/*
 * Holds the account-change numbering options as the consecutive int codes 3812 to 3814. Each doc
 * comment links its constant to the enum member of the same name, so both sides must keep equal
 * values.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	internal static class SkrWechselConstants
	{

		/// <summary>
			/// <see cref="Torderel.Irw.BusinessComponents.Anlag.Stammdaten.Interface.SkrWechselEnum.InvNrBeibehalten"/>
		/// </summary>
		internal const int InvNrBeibehalten = 3812;

		/// <summary>
			/// <see cref="Torderel.Irw.BusinessComponents.Anlag.Stammdaten.Interface.SkrWechselEnum.InvNrAuto"/>
		/// </summary>
		internal const int InvNrAuto = 3813;

		/// <summary>
			/// <see cref="Torderel.Irw.BusinessComponents.Anlag.Stammdaten.Interface.SkrWechselEnum.InvNrIndiv"/>
		/// </summary>
		internal const int InvNrIndiv = 3814;
	}
}
