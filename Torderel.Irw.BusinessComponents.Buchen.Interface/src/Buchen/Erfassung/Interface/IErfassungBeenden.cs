/*
 * Exposes the outcome of ending data entry and a read/write hand-over flag, plus a method that
 * takes a system name to enable that option.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	public interface IErfassungBeenden
	{
		ErfassungBeenden Result { get; }
		bool BuchungsinformationUebergeben { get; set; }
		void EnableBuchungsinformationUebergeben(string system);
	}
}
