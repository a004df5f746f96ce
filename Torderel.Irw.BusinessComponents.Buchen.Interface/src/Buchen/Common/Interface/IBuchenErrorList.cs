/*
 * Collects validation result sets and answers, by category, whether any technical error, business
 * error, hint, window, context error or MB error is present.
 */
using Torderel.Framework.Validation;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	public interface IBuchenErrorList
	{
		void Add(IValidationResultCollection errorContainer);

		bool ExistTechFehler();
		bool ExistFachFehler();
		bool ExistFachHinweis();
		bool ExistFenster();
		bool ExistContextFehler();
		void RemoveFachHinweis();
		void AddWithoutMBError(IValidationResultCollection errorContainer);
		bool ExistMBFehler();
	}
}
