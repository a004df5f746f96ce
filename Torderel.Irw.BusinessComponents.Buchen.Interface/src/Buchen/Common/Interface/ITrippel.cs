/*
 * All four parts are strings that can be both read and set, including Value.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Eintrag eines Zusatzattributs aus Name, Wert, Kennzeichen und Text.
	/// </summary>
	public interface ITrippel
	{
		string Name { get; set; }
		string Value { get; set; }
		string KennzeichenAm { get; set; }
		string Text { get; set; }
	}
}
