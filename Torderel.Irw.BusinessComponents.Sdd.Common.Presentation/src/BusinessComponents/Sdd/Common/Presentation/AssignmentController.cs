/*
 * Serves as the base controller of the assignment dialogs (ZOT, SSFP): it reads the sections that
 * the assignment work item stored in State (those active at the fiscal-year end) and publishes the
 * dialog's OK, with the IDs of the chosen sections, and its Cancel to the work item.
 */
using System;
using System.Collections.Generic;
using Torderel.Framework.EventModel;
using Torderel.Framework.StateModel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	public class AssignmentController : ControllerBase
	{
		/// <summary>
		/// The sections the assignment is offered for.
		/// </summary>
		[State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichList")]
		public IList<IBereich> BereichList
		{
			get;
			set;
		}

		[EventPublication("topic://Torderel.Irw.Sdd.Common.AssignmentOk")]
		public event EventHandler<DataEventArgs<List<short>>> AssignmentOk;

		[EventPublication("topic://Torderel.Irw.Sdd.Common.AssignmentCancel")]
		public event EventHandler AssignmentCancel;

		/// <summary>
		/// Assigns the new value to the sections with the given IDs.
		/// </summary>
		public void Accept(IEnumerable<short> sectionIds)
		{
			EventHandler<DataEventArgs<List<short>>> handler = AssignmentOk;
			if (handler != null)
			{
				handler(this, new DataEventArgs<List<short>>(new List<short>(sectionIds)));
			}
		}

		/// <summary>
		/// Closes the dialog without assigning.
		/// </summary>
		public void Cancel()
		{
			EventHandler handler = AssignmentCancel;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
	}
}
