/*
 * Serves as the dialog of the assignment work items (ZOT, SSFP): it names the value to assign,
 * lists the sections active at the fiscal-year end with a check box each, and hands the checked
 * sections' IDs to the controller on OK; Cancel closes without assigning.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	/// <summary>
	/// A derived view sets AssignmentController and overrides NewValue, TitleKey and
	/// DescriptionKey. The base returns empty strings for all three, so a view that overrides none
	/// of them shows an empty title and an empty description key.
	/// </summary>
	public class AssignmentViewBase : UserControl, ISmartPartInfoProvider
	{
		private readonly WindowSmartPartInfo windowSmartPartInfo = new WindowSmartPartInfo();
		private readonly Label lblDescription = new Label();
		private readonly CheckedListBox lstBereiche = new CheckedListBox();
		private readonly Button btnOK = new Button();
		private readonly Button btnCancel = new Button();

		public AssignmentViewBase()
		{
			lblDescription.Name = "lblDescription";
			lstBereiche.Name = "lstBereiche";
			btnOK.Name = "btnOK";
			btnCancel.Name = "btnCancel";
			lblDescription.Dock = DockStyle.Top;
			lblDescription.Height = 40;
			lstBereiche.Dock = DockStyle.Fill;
			lstBereiche.CheckOnClick = true;
			// The buttons flow right to left, so Cancel, added first, sits at the right edge and
			// OK sits to its left.
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
			btnCancel.Text = "Abbrechen";
			btnOK.Text = "OK";
			btnOK.Click += (s, e) => OnOk();
			// Cancel only tells the controller, which publishes AssignmentCancel; the view does
			// not close itself, and closing is left to whoever handles that topic.
			btnCancel.Click += (s, e) => AssignmentController.Cancel();
			buttons.Controls.Add(btnCancel);
			buttons.Controls.Add(btnOK);
			Controls.Add(lstBereiche);
			Controls.Add(lblDescription);
			Controls.Add(buttons);
			Size = new System.Drawing.Size(420, 300);

			// The dialog is shown modal, and AcceptButton and CancelButton make Enter press OK and
			// Escape press Cancel.
			windowSmartPartInfo.Modal = true;
			windowSmartPartInfo.ShowIcon = false;
			windowSmartPartInfo.MinimizeBox = false;
			windowSmartPartInfo.MaximizeBox = false;
			windowSmartPartInfo.AcceptButton = btnOK;
			windowSmartPartInfo.CancelButton = btnCancel;
		}

		/// <summary>Set by the derived view to its own controller.</summary>
		protected AssignmentController AssignmentController
		{
			get;
			set;
		}

		/// <summary>The sections offered, each shown with its ID and name.</summary>
		public CheckedListBox BereichListBox
		{
			get { return lstBereiche; }
		}

		public Button ButtonOk
		{
			get { return btnOK; }
		}

		public Button ButtonCancel
		{
			get { return btnCancel; }
		}

		/// <summary>The value the sections get.</summary>
		protected virtual string NewValue
		{
			get { return string.Empty; }
		}

		/// <summary>Title and description keys (AssignmentDialogPresentationConstants).</summary>
		protected virtual string TitleKey
		{
			get { return string.Empty; }
		}

		protected virtual string DescriptionKey
		{
			get { return string.Empty; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The list is cleared before it is filled, so loading again does not list the sections
			// twice; a null BereichList leaves the list empty.
			lstBereiche.Items.Clear();
			if (AssignmentController.BereichList != null)
			{
				foreach (IBereich bereich in AssignmentController.BereichList)
				{
					lstBereiche.Items.Add(new BereichItem(bereich));
				}
			}
			// For a DescriptionKey "A.B.Text" with no stored text and a NewValue "X", the label
			// reads "Text: X".
			lblDescription.Text = PresentationText(DescriptionKey) + ": " + NewValue;
		}

		private string PresentationText(string key)
		{
			var presentation = AssignmentController.WorkItemBase.GetPresentation(key, "Irw.ApplicationComponents.Sdd.ResourceData");
			// When no text is found, the key's last dot-separated part is used, so "A.B.Title"
			// gives "Title". A key without a dot is returned whole, because LastIndexOf gives -1
			// and Substring(0) keeps everything.
			return presentation == null || string.IsNullOrEmpty(presentation.Text) ? key.Substring(key.LastIndexOf('.') + 1) : presentation.Text;
		}

		private void OnOk()
		{
			var ids = new List<short>();
			// Only the checked items are taken, in list order; with none checked, an empty list
			// still goes to Accept and is published.
			foreach (BereichItem item in lstBereiche.CheckedItems)
			{
				ids.Add(item.Bereich.BereichsID);
			}
			AssignmentController.Accept(ids);
		}

		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			// The title is looked up again on each call, so it always follows the derived view's
			// TitleKey.
			windowSmartPartInfo.Title = PresentationText(TitleKey);
			return windowSmartPartInfo;
		}

		private sealed class BereichItem
		{
			public BereichItem(IBereich bereich)
			{
				Bereich = bereich;
			}

			public IBereich Bereich { get; private set; }

			public override string ToString()
			{
				// The CheckedListBox shows each item through ToString: the section ID, a space,
				// then the free name, for example "3 Name".
				return Bereich.BereichsID + " " + Bereich.BezBereichFrei;
			}
		}
	}
}
