/*
 * Declares discount checks. BerechneSkonto returns a list with errors, the collective discount
 * account comes back as an int, and payment terms come back as a DataObjectSet.
 * ClearSiSkontopruefung takes its data by ref, so the caller's variable itself may be replaced.
 */
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Contractinterface fuer den Buchenskontopruefung-Service.
	/// </summary>
	public interface ISkontopruefungService
	{
		ServiceResultValueErrorContainerBase<ISiSkontopruefungList> BerechneSkonto(
			Context context, SkontopruefungParams param);

		ServiceResultValueBase<int> GetSkontosammelkonto(Context context, SkontosammelkontoParams param);

		ServiceResultValueBase<DataObjectSet> GetZahlungsbedingungsinfo(Context context, ZahlbedInfoParams param);

		void ClearSiSkontopruefung(Context context, ref SiSkontopruefung data);
	}
}
