using Torderel.Framework.Validation;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Interface zum Ermitteln von BuchenData.
	/// </summary>
	public interface IBuchenDataService
	{
		/// <summary>
		/// Liefert eine neue Instanz von BuchenData zurueck
		/// </summary>
		IBuchenData CreateBuchenData();

		/// <summary>
		/// Liefert eine bereits um den Status erweiterte Instanz von CachingData zurück.
		/// </summary>
		IBuchenData GetBuchenData(Context context, BuchenDataParams param);
	}
}
