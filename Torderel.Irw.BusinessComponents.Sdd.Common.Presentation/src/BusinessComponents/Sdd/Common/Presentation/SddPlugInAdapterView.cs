/*
 * The dialog of SddPlugInAdapterWorkItem: a workspace in which the hosted editor work item shows its
 * part, with OK (validate and save) and Cancel below it. The title is the one the work item keeps in
 * State under InternalShares.Title.
 */
using System;
using System.Windows.Forms;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Windows.Forms;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	[SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.SddPlugInAdapterView")]
	public class SddPlugInAdapterView : UserControl, ISddPlugInAdapterView, ISmartPartInfoProvider, ISmartPart, Torderel.Framework.ObjectBuilder.IBuilderAware
	{
		private readonly WindowSmartPartInfo windowSmartPartInfo = new WindowSmartPartInfo();
		private readonly DeckWorkspace workspace = new DeckWorkspace();
		private readonly Button btnOK = new Button();
		private readonly Button btnCancel = new Button();

		public SddPlugInAdapterView()
		{
			workspace.Name = "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.SddPlugInAdapterWorkspace." + Guid.NewGuid().ToString("N");
			workspace.Dock = DockStyle.Fill;
			btnOK.Name = "btnOK";
			btnOK.Text = "OK";
			btnCancel.Name = "btnCancel";
			btnCancel.Text = "Abbrechen";
			btnOK.Click += (s, e) => Raise(OkClick);
			btnCancel.Click += (s, e) => Raise(CancelClick);
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
			buttons.Controls.Add(btnCancel);
			buttons.Controls.Add(btnOK);
			Controls.Add(workspace);
			Controls.Add(buttons);
			Size = new System.Drawing.Size(640, 480);

			windowSmartPartInfo.Modal = true;
			windowSmartPartInfo.ShowIcon = false;
			windowSmartPartInfo.MinimizeBox = false;
			windowSmartPartInfo.AcceptButton = btnOK;
			windowSmartPartInfo.CancelButton = btnCancel;
		}

		[EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.OkClick")]
		public event EventHandler OkClick;

		[EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.CancelClick")]
		public event EventHandler CancelClick;

		[ServiceDependency]
		public WorkItem WorkItem { get; set; }

		public string WorkspaceKey
		{
			get { return workspace.Name; }
		}

		// A smart part of its own (as the product's views are), so that the work item gets this view, not an adapter, from AddNewSmartPart.
		public string Key { get; private set; }

		public bool IsAdapter
		{
			get { return false; }
		}

		public object PlatformObject
		{
			get { return this; }
		}

		void Torderel.Framework.ObjectBuilder.IBuilderAware.OnBuiltUp(string id)
		{
			Key = id;
		}

		void Torderel.Framework.ObjectBuilder.IBuilderAware.OnTearingDown()
		{
		}

		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			windowSmartPartInfo.Title = WorkItem == null ? string.Empty : WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.Title"] as string;
			return windowSmartPartInfo;
		}

		private void Raise(EventHandler handler)
		{
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
	}
}
