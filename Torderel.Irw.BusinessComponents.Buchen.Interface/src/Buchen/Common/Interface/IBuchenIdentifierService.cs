/*
 * Returns the highest document identifiers for normal, AHK and Nabu entries, each chosen by the
 * same BuchenIdentifierParams and wrapped in a service result.
 */
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Contract interface for the BcBuchenIdentifier.
	/// </summary>
	public interface IBuchenIdentifierService
	{
		ServiceResultValueBase<int> GetMaxBelegidentifikator(Context context, BuchenIdentifierParams param);
		ServiceResultValueBase<int> GetMaxAhkBelegidentifikator(Context context, BuchenIdentifierParams param);
		ServiceResultValueBase<int> GetMaxNabuBelegidentifikator(Context context, BuchenIdentifierParams param);
	}
}
