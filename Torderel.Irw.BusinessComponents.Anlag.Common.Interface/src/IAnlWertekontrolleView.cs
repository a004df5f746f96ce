using DBInfoAttribute = Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{

	/// <summary>
	/// Lade alle Datensätze der AnlWertekontrolle innerhalb eines Geschäftsjahres bzw. eines Mandanten
	/// </summary>
	[DBInfo(Alias="AnlWertekontrolleView")]
	public partial interface IAnlWertekontrolleView : IAnlWertekontrolleViewConstants
	{
	}
}
