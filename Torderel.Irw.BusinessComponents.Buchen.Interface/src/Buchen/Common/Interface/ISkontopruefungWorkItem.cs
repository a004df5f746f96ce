/*
 * Takes an IContext rather than a Context, returns the discount list unwrapped, and has a flag
 * named bShowSkontoDialog.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Contractinterface fuer den Skontopruefungs-WorkItem.
	/// </summary>
	public interface ISkontopruefungWorkItem
	{
		ISiSkontopruefungList BerechneSkonto(IContext context, SkontopruefungParams skontoprParams, bool bShowSkontoDialog);
	}
}
