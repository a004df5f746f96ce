/*
 * Extends AssignmentController with the SSFP that the SSFP assignment work item keeps in State.
 */
using Torderel.Framework.StateModel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	public class SSFPAssignmentController : AssignmentController
	{
		[State("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.NewSSFP")]
		public string NewSSFP
		{
			get;
			set;
		}
	}
}
