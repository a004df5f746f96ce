/*
 * The property positions of AnlZotInvNichtImKtoBereich under the name Indices, which the smart object
 * (AnlZotInvNichtImKtoBereichSmart.cs) switches on; the values are those of PropertiesEnum.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	public partial struct AnlZotInvNichtImKtoBereichConstants
	{
		/// <summary>Property positions, as in PropertiesEnum.</summary>
		public enum Indices
		{
			XKontoNr = (int)PropertiesEnum.XKontoNr,
			InventarNr = (int)PropertiesEnum.InventarNr,
			InventarBez = (int)PropertiesEnum.InventarBez,
			XWgId = (int)PropertiesEnum.XWgId,
		}
	}
}
