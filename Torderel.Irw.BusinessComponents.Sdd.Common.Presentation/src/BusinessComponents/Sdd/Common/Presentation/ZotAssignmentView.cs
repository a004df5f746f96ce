/*
 * The dialog of the ZOT assignment: assigns the work item's NewZOT to the checked sections.
 */
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	[SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.ZOTAssignmentSmartPart")]
	public class ZotAssignmentView : AssignmentViewBase
	{
		private ZotAssignmentController controller;

		[CreateNew]
		public ZotAssignmentController ZotController
		{
			get { return controller; }
			set
			{
				controller = value;
				// Hands the same controller to the base view as AssignmentController, so the base
				// dialog and NewValue work on one instance.
				AssignmentController = value;
			}
		}

		protected override string NewValue
		{
			// The ZOT the base dialog assigns to the checked sections, read from the injected
			// controller, so it is only there once ZotController has been set.
			get { return controller.NewZOT; }
		}

		protected override string TitleKey
		{
			get { return AssignmentDialogPresentationConstants.ZOTDialogTitle; }
		}

		protected override string DescriptionKey
		{
			get { return AssignmentDialogPresentationConstants.ZOTDialogDescription; }
		}
	}
}
