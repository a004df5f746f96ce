/*
 * Extends AssignmentController with a single string property, NewZOT, and adds no behaviour of its
 * own.
 */
using System.Windows.Forms;
using Torderel.Framework;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.Help;
using Torderel.Framework.StateModel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.StandardUI.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.Windows.Forms.ViewBinding;
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	public class ZotAssignmentController : AssignmentController
	{
		/// <summary>
		/// The State attribute tags the property with a state key. The auto-property does no
		/// checking, so null or empty strings are stored as given.
		/// </summary>
		[State("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.NewZOT")]
		public string NewZOT
		{
			get;
			set;
		}
	}
}
