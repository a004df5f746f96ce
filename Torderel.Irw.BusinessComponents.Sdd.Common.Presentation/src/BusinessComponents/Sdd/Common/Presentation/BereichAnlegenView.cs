/*
 * Lets the user set up a new section: the start year, the accounting purpose for the new section
 * and, optionally, for the old one, the name, and the section that data is copied from. On load
 * the view counts the sections of the highest year, which decides whether the old-section combo
 * can be edited. It then binds every combo and the name box to properties of the injected
 * controller, so the controller must be set before OnLoad. Selection handlers write typed values
 * into the controller, and the controller's PropertyChanged events change the name box and the
 * year combo. Every name edit is checked by the controller, which sets the error icon and the OK
 * button's state, and OK raises ButtonOkClick, the accept action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Torderel.Framework.ActionModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Irw.BusinessComponents.Sdd.Common.Presentation;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;


namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	/// ----------------------------------------------------------------------------------------------------
	/// <summary>
	/// SmartPart zur Bereichsabgrenzung.
	/// </summary>
	/// ----------------------------------------------------------------------------------------------------
	[SmartPart ( "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAnlegenSmartPart" )]
	[ActionContext ( "View" )]
	public partial class BereichAnlegenView : BereichViewBase, ISmartPartInfoProvider
	{
		#region --- Ereignisse ----------------------------------------------------------------------------------

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Tritt auf, wenn der OK Button geklickt wurde.    
		/// </summary>
		/// ----------------------------------------------------------------------------------------------------
		public event EventHandler ButtonOkClick;

		#endregion
		#region --- Member-Variablen ----------------------------------------------------------------------------
		/// <summary>
		/// Der Controller des Views.
		/// </summary>
		private BereichAnlegenController controller;

		/// <summary>
		/// Gibt an, ob der bisherige Bereich im PlugIn angezeigt werden soll.
		/// </summary>
		private bool showOldSection = true;
		#endregion

		#region --- Konstruktor/Destruktor ----------------------------------------------------------------------
		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse <see cref="BereichAnlegenView" />.     
		/// </summary>
		/// ----------------------------------------------------------------------------------------------------
		public BereichAnlegenView ()
		{
			Tracer.Information ( TraceCategories.Default, "BereichAnlegenView: ctor" );

			// Builds every control and the SmartPartInfo. The texts set here are placeholders
			// until InitializeResources replaces them with localized ones.
			InitializeComponent ();
		}
		#endregion

		#region --- Eigenschaften -------------------------------------------------------------------------------

		#region Öffentlich

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Initialisiert die Ressourcen.
		/// </summary>
		/// ----------------------------------------------------------------------------------------------------
		[InjectionMethod]
		public void InitializeResources ()
		{
			// Every caption is looked up by key in the same resource set. The labels get a
			// trailing colon through the "{0}:" format, while the buttons and group boxes take the
			// plain text.
			btnOK.Text = GetPresentationText ( "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK",
				"Irw.ApplicationComponents.Sdd.ResourceData" );
			btnCancel.Text = GetPresentationText ( "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel",
				"Irw.ApplicationComponents.Sdd.ResourceData" );
			lblAbWirtschaftsjahr.Text = string.Format ( CultureInfo.CurrentCulture, "{0}:",
				GetPresentationText ( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionAbWJ",
				"Irw.ApplicationComponents.Sdd.ResourceData" ) );
			lblBereichsname.Text = string.Format ( CultureInfo.CurrentCulture, "{0}:",
				GetPresentationText ( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionBereichsname",
				"Irw.ApplicationComponents.Sdd.ResourceData" ) );
			lblDUEBereich.Text = string.Format ( CultureInfo.CurrentCulture, "{0}:",
				GetPresentationText ( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionDatenübernahmeAusBereich",
				"Irw.ApplicationComponents.Sdd.ResourceData" ) );
			lblRechnungslegungszweckAlt.Text = string.Format ( CultureInfo.CurrentCulture, "{0}:",
				GetPresentationText ( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionRechnungslegungszweckFürBisherigeBuchungen",
				"Irw.ApplicationComponents.Sdd.ResourceData" ) );
			lblRechnungslegungszweckNeu.Text = string.Format ( CultureInfo.CurrentCulture, "{0}:",
				GetPresentationText ( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionRechnungslegungszweckNeuerBereich",
				"Irw.ApplicationComponents.Sdd.ResourceData" ) );
			grpBisherigerBereich.Text = GetPresentationText ( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionBisherigerBereich",
				"Irw.ApplicationComponents.Sdd.ResourceData" );
			grpNeuerBereich.Text = GetPresentationText ( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionNeuerBereich",
				"Irw.ApplicationComponents.Sdd.ResourceData" );

			// The one localized title goes to every SmartPartInfo in infoProvider. The component
			// setup adds only windowSmartPartInfo, which is the modal dialog's caption.
			string title = GetPresentationText ( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionBereichAnlegen",
				"Irw.ApplicationComponents.Sdd.ResourceData" );

			// Setzt den Titel der SmartPartInfos anhand der neuen Kultur.
			foreach ( ISmartPartInfo info in infoProvider.Items )
				info.Title = title;
		}

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Ruft den Controller ab oder legt ihn fest.
		/// </summary>
		/// ----------------------------------------------------------------------------------------------------
		[CreateNew]
		public BereichAnlegenController Controller
		{
			get
			{
				return controller;
			}
			set
			{
				// The view's Dispose detaches OnControllerPropertyChanged and disposes the
				// controller, so this subscription lives as long as the view.
				controller = value;
				controller.PropertyChanged += OnControllerPropertyChanged;
				// Also handed to the base class, so BereichViewBase works with the same instance.
				base.Controller = value;
			}
		}

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Ruft den Wert ab, der anzeigen soll ob der alte Bereich angezeigt werden soll, oder legt ihn fest. 
		/// </summary>
		/// ----------------------------------------------------------------------------------------------------
		public bool ShowOldSection
		{
			get
			{
				return showOldSection;
			}
			set
			{
				// Returns early when the value is unchanged. Because the field starts as true,
				// setting true on a fresh view does not call OnShowOldSectionChanged.
				if ( showOldSection == value )
					return;

				showOldSection = value;
				OnShowOldSectionChanged ();
			}
		}

		/// <summary>
		/// Mirrors btnOK.Enabled. OnSectionCaptionNewTextChanged switches it, and the accept action
		/// reads it as its Executable state.
		/// </summary>
		public bool ButtonOkEnabled
		{
			get
			{
				return btnOK.Enabled;
			}
			set
			{
				btnOK.Enabled = value;
			}
		}

		public bool ButtonOkVisible
		{
			get
			{
				return btnOK.Visible;
			}
			set
			{
				btnOK.Visible = value;
			}
		}

		/// <summary>
		/// ButtonOk returns the view itself, so the event ButtonOkClick and the property names
		/// ButtonOkEnabled and ButtonOkVisible resolve against this class, not against btnOK.
		/// </summary>
		[ActionSource ( "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAnlegenAcceptDialog", "ButtonOkClick", Executable = "ButtonOkEnabled", Visible = "ButtonOkVisible" )]
		public object ButtonOk
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Here the source is btnCancel, so the action uses the button's own Click event and its
		/// Enabled and Visible properties.
		/// </summary>
		[ActionSource ( "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAnlegenCloseDialog", "Click", Executable = "Enabled", Visible = "Visible" )]
		public object ButtonCancel
		{
			get
			{
				return btnCancel;
			}
		}

		#endregion
		#endregion

		#region --- Methoden ------------------------------------------------------------------------------------

		#region Private

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Ruft die Anzahl der Bereiche im höchsten Wirtschaftsjahr ab.
		/// </summary>
		/// 
		/// <returns>Die Anzahl der Bereiche im höchsten Wirtschaftsjahr.</returns>
		/// ----------------------------------------------------------------------------------------------------
		private int GetSectionCountOfHighestYear ()
		{
			// Counts the sequence by enumerating it to the end. For example, three sections in the
			// highest year return 3, and an empty sequence returns 0.
			int ret = 0;

			IEnumerator<IBereich> enumerator = Controller.GetSectionsOfHighestYear ().GetEnumerator ();
			while ( enumerator.MoveNext () )
				++ret;

			return ret;
		}

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Setzt die Datenbindung der Controls.     
		/// </summary>
		/// ----------------------------------------------------------------------------------------------------
		private void BindData ()
		{
			// Layout stays suspended while the data sources and bindings are attached, so the
			// controls are not laid out again after each step.
			SuspendLayout ();

			// Combobox Rechnungslegungszweck (neu)
			cboRechnungslegungszweckNeu.DisplayMember = "DisplayString";
			// The display and value members are set before DataSource here. SelectedValue is then
			// the TypedInternalValue of an item, which the selection handler unboxes as short.
			cboRechnungslegungszweckNeu.ValueMember = "TypedInternalValue";
			cboRechnungslegungszweckNeu.DataSource = Controller.GetListOfNewREZweck ();

			cboRechnungslegungszweckNeu.DataBindings.Add ( "SelectedValue", Controller, "BereichNewREZweck" );
			cboRechnungslegungszweckNeu.SelectedValueChanged += OnREZweckNeuSelectedValueChanged;

			// Combobox Rechnungslegungszweck (bisher)
			cboDUEBereich.DataSource = Controller.GetListOfOldREZweck ();

			// For cboDUEBereich the list is assigned first and the members afterwards. It holds
			// the old purposes and is bound to DataSourceREZweck, the purpose whose data is
			// copied.
			cboDUEBereich.DisplayMember = "DisplayString";
			cboDUEBereich.ValueMember = "TypedInternalValue";

			cboDUEBereich.DataBindings.Add ( "SelectedValue", Controller, "DataSourceREZweck" );
			cboDUEBereich.SelectedValueChanged += OnREZweckDataSourceSelectedValueChanged;

			// Felder des Bereichs
			if ( Controller.ShowFirstSection )
			{
				// Only when the controller asks for it does the whole old-section block become
				// visible and get bound. Otherwise it stays hidden as the designer left it, with
				// no bindings.
				grpBisherigerBereich.Visible = cboRechnungslegungszweckAlt.Visible = lblRechnungslegungszweckAlt.Visible = true;

				cboRechnungslegungszweckAlt.DisplayMember = "DisplayString";
				cboRechnungslegungszweckAlt.ValueMember = "TypedInternalValue";
				// The old-purpose combo shares the same list object as cboDUEBereich, not a copy
				// of GetListOfOldREZweck, but keeps its own selection through its own context.
				cboRechnungslegungszweckAlt.BindingContext = new BindingContext ();
				cboRechnungslegungszweckAlt.DataSource = cboDUEBereich.DataSource;

				cboRechnungslegungszweckAlt.DataBindings.Add ( "SelectedValue", Controller, "BereichOldREZweck" );
				// Two bindings on one combo: the selected value feeds BereichOldREZweck and the
				// shown text feeds BereichOldCaption.
				cboRechnungslegungszweckAlt.DataBindings.Add ( "Text", Controller, "BereichOldCaption" );
				cboRechnungslegungszweckAlt.SelectedValueChanged += OnREZweckOldSelectedValueChanged;
			}

			// Felder neuer Bereich
			txtBereichsname.DataBindings.Add ( "Text", Controller, "BereichNewCaption", true,
				DataSourceUpdateMode.OnPropertyChanged );
			// The first available year is chosen before the year combo is bound, so the binding
			// starts on it. With an empty list, BereichNewYear keeps whatever value it had.
			if ( Controller.AvailableWJ.Count > 0 )
				Controller.BereichNewYear = Controller.AvailableWJ[0].Begin;
			cboAbWirtschaftsjahr.DataBindings.Add ( "SelectedValue", Controller, "BereichNewYear" );
			// The year list comes through a binding to AvailableWJ. ValueMember "Begin" makes
			// SelectedValue the start value, which is unboxed as int below.
			cboAbWirtschaftsjahr.DataBindings.Add ( "DataSource", Controller, "AvailableWJ" );
			cboAbWirtschaftsjahr.ValueMember = "Begin";
			cboAbWirtschaftsjahr.DisplayMember = "BeginDisplayText";
			cboAbWirtschaftsjahr.SelectedValueChanged += OnSelectedValueChanged;

			// Abgleichen Textfelder
			txtBereichsname.Text = cboRechnungslegungszweckNeu.Text;

			// damit immer das aktuelle WJ angezeigt wird
			if ( cboAbWirtschaftsjahr.SelectedValue != null )
				Controller.BereichNewYear = ( int ) cboAbWirtschaftsjahr.SelectedValue;

			// PerformLayout forces a layout pass now, once the bound data has filled the controls.
			ResumeLayout ();
			PerformLayout ();
		}

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Benachrichtigt, wenn der Bestätigungsbutton geklickt wurde. 
		/// </summary>
		/// ----------------------------------------------------------------------------------------------------
		private void NotifyButtonOkClick ()
		{
			// fire event 'ButtonOkClick'
			EventHandler handler = ButtonOkClick;
			// The handler is copied into a local first, so a subscriber that detaches between the
			// null check and the call cannot cause a null call.
			if ( handler != null )
				handler ( this, EventArgs.Empty );
		}

		#endregion
		#endregion

		#region --- Ereignishandler -----------------------------------------------------------------------------

		#region --- Interface ISmartPartInfoProvider

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Ruft die SmartPartInfo des angegebenen Typs ab.
		/// </summary>
		/// 
		/// <param name="smartPartInfoType">Der Typ der SmartPartInfo.</param>
		/// 
		/// <returns>SmartPartInfo des angegebenen Typs.</returns>
		/// ----------------------------------------------------------------------------------------------------
		public ISmartPartInfo GetSmartPartInfo ( Type smartPartInfoType )
		{
			// Passed on to the designer-built provider, which holds windowSmartPartInfo.
			return infoProvider.GetSmartPartInfo ( smartPartInfoType );
		}

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Tritt auf, wenn die ISmartPartInfos aktualisiert werden müssen.
		/// </summary>
		/// ----------------------------------------------------------------------------------------------------
		public event EventHandler RefreshSmartPartInfo;
		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Löst das Ereignis <see cref="RefreshSmartPartInfo" /> aus.
		/// </summary>
		/// ----------------------------------------------------------------------------------------------------
		private void FireRefreshSmartPartInfo ()
		{
			// Same local-copy pattern as NotifyButtonOkClick.
			EventHandler handler = RefreshSmartPartInfo;
			if ( handler != null )
				handler ( this, EventArgs.Empty );
		}

		#endregion

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Wird nach dem Laden des Formulars aufgerufen.
		/// </summary>
		/// 
		/// <param name="e">Argumente des Ereignisses.</param>
		/// ----------------------------------------------------------------------------------------------------
		protected override void OnLoad ( EventArgs e )
		{
			base.OnLoad ( e );

			// Runs before BindData. For example, two or more sections in the highest year give
			// true, so nothing changes; zero or one section gives false, so the old-purpose combo
			// becomes read-only.
			ShowOldSection = GetSectionCountOfHighestYear () > 1;

			BindData ();
		}

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Wird aufgerufen, wenn sich die Anzeige des alten Bereichs ändert. 
		/// </summary>
		/// ----------------------------------------------------------------------------------------------------
		private void OnShowOldSectionChanged ()
		{
			// Changes only whether the old-purpose combo can be edited. Its visibility is decided
			// separately in BindData by Controller.ShowFirstSection.
			cboRechnungslegungszweckAlt.ReadOnly = !showOldSection;
		}

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Wird aufgerufen, wenn sich der selektierten Wert der Combobox <see cref="cboRechnungslegungszweckNeu" />
		/// geändert hat.
		/// </summary>
		/// 
		/// <param name="sender">Der Auslöser dieses Ereignisses.</param>
		/// <param name="e">Argumente des Ereignisses.</param>
		/// ----------------------------------------------------------------------------------------------------
		private void OnREZweckNeuSelectedValueChanged ( object sender, EventArgs e )
		{
			// Unboxing needs the exact boxed type, so each item's TypedInternalValue must be a
			// short for this cast to succeed. The same holds for the two handlers below.
			Controller.BereichNewREZweck = ( short ) cboRechnungslegungszweckNeu.SelectedValue;
		}

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Wird aufgerufen, wenn sich der selektierten Wert der Combobox <see cref="cboRechnungslegungszweckAlt" />
		/// geändert hat.
		/// </summary>
		/// 
		/// <param name="sender">Der Auslöser dieses Ereignisses.</param>
		/// <param name="e">Argumente des Ereignisses.</param>
		/// ----------------------------------------------------------------------------------------------------
		private void OnREZweckOldSelectedValueChanged ( object sender, EventArgs e )
		{
			Controller.BereichOldREZweck = ( short ) cboRechnungslegungszweckAlt.SelectedValue;
		}

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Wird aufgerufen, wenn sich der selektierten Wert der Combobox <see cref="cboDUEBereich" /> geändert hat.
		/// </summary>
		/// 
		/// <param name="sender">Der Auslöser dieses Ereignisses.</param>
		/// <param name="e">Argumente des Ereignisses.</param>
		/// ----------------------------------------------------------------------------------------------------
		private void OnREZweckDataSourceSelectedValueChanged ( object sender, EventArgs e )
		{
			// Stores the purpose of the section that data is copied from.
			Controller.DataSourceREZweck = ( short ) cboDUEBereich.SelectedValue;
		}

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Wird aufgerufen, wenn sich der selektierten Wert der Combobox
		/// <see cref="cboAbWirtschaftsjahr" /> geändert hat.
		/// </summary>
		/// 
		/// <param name="sender">Der Auslöser dieses Ereignisses.</param>
		/// <param name="e">Argumente des Ereignisses.</param>
		/// ----------------------------------------------------------------------------------------------------
		private void OnSelectedValueChanged ( object sender, EventArgs e )
		{
			// The combo can report null, for example while its list is swapped. The check keeps
			// the last year in the controller instead of unboxing null.
			if ( cboAbWirtschaftsjahr.SelectedValue != null )
				Controller.BereichNewYear = ( int ) cboAbWirtschaftsjahr.SelectedValue;
		}

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Wird aufgerufen wenn der Bestätigungsbutton geklickt wurde. 
		/// </summary>
		/// 
		/// <param name="sender">Der Auslöser dieses Ereignisses.</param>
		/// <param name="e">Argumente des Ereignisses.</param>
		/// ----------------------------------------------------------------------------------------------------
		private void OnOkClick ( object sender, EventArgs e )
		{
			try
			{
				// The wait cursor stays on while the ButtonOkClick subscribers run. The finally
				// block restores the arrow even if a subscriber throws.
				Cursor = Cursors.WaitCursor;

				// feuert Aktion ButtonOkClick
				NotifyButtonOkClick ();
			}
			finally
			{
				Cursor = Cursors.Arrow;
			}
		}

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Wird aufgerufen, wenn sich eine Eigenschaft des Controllers geändert hat.   
		/// </summary>
		/// 
		/// <param name="sender">Der Auslöser dieses Ereignisses.</param>
		/// <param name="e">Argumente des Ereignisses.</param>
		/// ----------------------------------------------------------------------------------------------------
		private void OnControllerPropertyChanged ( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				case "BereichNewREZweck":
					// The name box follows the new purpose. For 11 and 12 the box is editable and
					// cleared, so the user must type a name. For any other value it is read-only
					// and shows the purpose's display text.
					switch ( Controller.BereichNewREZweck )
					{
						case DeConst10010Rechlegzweck.Frei_1:
						case DeConst10010Rechlegzweck.Frei_2:
							txtBereichsname.ReadOnly = false;
							// Emptying the text raises OnSectionCaptionNewTextChanged. The box is
							// now editable, so this empty name is checked and OK is disabled until
							// a valid name is typed.
							txtBereichsname.Text = string.Empty;
							break;
						default:
							txtBereichsname.ReadOnly = true;
							txtBereichsname.Text = cboRechnungslegungszweckNeu.Text;
							break;
					}
					break;
				case "AvailableWJ":
					// With at most one year the combo is locked and the selection is left alone.
					// With several years the combo can be edited and the controller is reset to
					// the first year's Begin. For example, two years reset it to the first one.
					cboAbWirtschaftsjahr.ReadOnly = Controller.AvailableWJ.Count <= 1;
					if ( !cboAbWirtschaftsjahr.ReadOnly )
						Controller.BereichNewYear = Controller.AvailableWJ[0].Begin;
					break;
			}
		}

		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Wird aufgerufen, wenn sich der Text im Control
		/// <see cref="txtBereichsname" /> geändert hat. 
		/// </summary>
		/// 
		/// <param name="sender">Der Auslöser dieses Ereignisses.</param>
		/// <param name="e">Argumente des Ereignisses.</param>
		/// ----------------------------------------------------------------------------------------------------
		private void OnSectionCaptionNewTextChanged ( object sender, EventArgs e )
		{
			// Leading and trailing spaces are removed before the check and before the text is put
			// into the error message, so "  " counts as empty.
			string cpt = txtBereichsname.Text.Trim ();

			// A read-only box holds the purpose's text, so it is accepted without asking the
			// controller. Otherwise IsSectionCaptionValid decides, with the new purpose narrowed
			// to byte.
			if ( txtBereichsname.ReadOnly
				|| Controller.IsSectionCaptionValid ( ( byte ) Controller.BereichNewREZweck, cpt ) )
			{
				errorProvider.SetError ( txtBereichsname, string.Empty );
				btnOK.Enabled = true;
			}
			else
			{
				// An empty name gets the enter-caption message. A non-empty name that fails the
				// check gets the reserved-caption text with the trimmed name filled in as {0}.
				errorProvider.SetError ( txtBereichsname, string.IsNullOrEmpty ( cpt )
					? Controller.MessageEnterCaption.TextWithReplacedParameters
					: string.Format ( CultureInfo.CurrentCulture, Controller.MessageReservedCaption.Text, cpt ) );
				// Turning off btnOK also turns off the accept action, because ButtonOkEnabled
				// reads this flag.
				btnOK.Enabled = false;

			}
		}
		#endregion
	}
}
