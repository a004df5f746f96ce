/*
 * The booking container (class BuchenContainer in 012): booking data objects by string key, and the
 * validation results to suppress in further processing.
 */
using System.Collections.Generic;
using Torderel.Framework.Validation;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	public interface IBuchenContainer
	{
		IDictionary<string, IBuchenData> Container { get; }

		IValidationResultCollection SuppressionList { get; }
	}
}
