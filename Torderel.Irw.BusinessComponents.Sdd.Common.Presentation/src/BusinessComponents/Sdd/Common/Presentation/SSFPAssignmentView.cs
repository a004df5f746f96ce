/*
 * The dialog of the SSFP assignment: assigns the work item's NewSSFP to the checked sections.
 */
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	[SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.SSFPAssignmentSmartPart")]
	public class SSFPAssignmentView : AssignmentViewBase
	{
		private SSFPAssignmentController controller;

		[CreateNew]
		public SSFPAssignmentController SSFPController
		{
			get { return controller; }
			set
			{
				// The one controller is stored both here and in the base's AssignmentController,
				// so the base dialog and NewValue use the same instance.
				controller = value;
				AssignmentController = value;
			}
		}

		protected override string NewValue
		{
			// The SSFP to assign comes from the work item's state through the controller, which
			// must be set before this is read.
			get { return controller.NewSSFP; }
		}

		protected override string TitleKey
		{
			get { return AssignmentDialogPresentationConstants.SSFPDialogTitle; }
		}

		protected override string DescriptionKey
		{
			get { return AssignmentDialogPresentationConstants.SSFPDialogDescription; }
		}
	}
}
