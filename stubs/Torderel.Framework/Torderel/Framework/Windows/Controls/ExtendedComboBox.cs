// Stand-in for the framework's ExtendedComboBox: a combo box with a caption.
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.Windows.Controls
{
    public class ExtendedComboBox : ComboBox
    {
        private readonly CaptionSupport captionSupport;
        private bool readOnly;

        public ExtendedComboBox()
        {
            captionSupport = new CaptionSupport(this);
            DataBindings.CollectionChanged += delegate { FillFromDataelement(); };
        }

        public string Caption
        {
            get { return captionSupport.Caption; }
            set { captionSupport.Caption = value; }
        }

        public CaptionAlignment CaptionAlign
        {
            get { return captionSupport.Align; }
            set { captionSupport.Align = value; }
        }

        public int CaptionWidth
        {
            get { return captionSupport.Width; }
            set { captionSupport.Width = value; }
        }

        public Label SeparateCaptionLabel
        {
            get { return captionSupport.SeparateLabel; }
            set { captionSupport.SeparateLabel = value; }
        }

        public bool AutoSetCaption { get; set; }

        /// <summary>A read-only box can't be changed by the user.</summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                Enabled = !value;
            }
        }

        public NullConversionType NullConversion { get; set; }

        public string NullValueText { get; set; }

        public RefreshModeConverterContextType RefreshModeConverterContext { get; set; }

        /// <summary>The styles of the box; DropDownList lets the user only pick an item.</summary>
        public enum ExtendedComboBoxStyle
        {
            DropDown,
            DropDownList,
            Simple
        }

        public new ExtendedComboBoxStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? ExtendedComboBoxStyle.DropDownList : base.DropDownStyle == ComboBoxStyle.Simple ? ExtendedComboBoxStyle.Simple : ExtendedComboBoxStyle.DropDown; }
            set
            {
                base.DropDownStyle = value == ExtendedComboBoxStyle.DropDownList ? ComboBoxStyle.DropDownList
                    : value == ExtendedComboBoxStyle.Simple ? ComboBoxStyle.Simple : ComboBoxStyle.DropDown;
            }
        }

        public WorkItem OwnerWorkItem { get; set; }

        /// <summary>
        /// A box without items whose SelectedValue is bound to a data-element property offers the
        /// values of that data element (value: the typed internal value, text: the meaning).
        /// </summary>
        protected override void OnBindingContextChanged(System.EventArgs e)
        {
            base.OnBindingContextChanged(e);
            FillFromDataelement();
        }

        private void FillFromDataelement()
        {
            Binding binding = DataBindings["SelectedValue"];
            if (DataSource != null || Items.Count > 0 || binding == null || binding.DataSource == null)
            {
                return;
            }
            System.Type type = binding.DataSource.GetType();
            string member = binding.BindingMemberInfo.BindingField;
            Torderel.Framework.Dataelements.DataelementAttribute attribute = new[] { type }.Concat(type.GetInterfaces())
                .Select(t => t.GetProperty(member))
                .Where(p => p != null)
                .SelectMany(p => p.GetCustomAttributes(typeof(Torderel.Framework.Dataelements.DataelementAttribute), true).Cast<Torderel.Framework.Dataelements.DataelementAttribute>())
                .FirstOrDefault();
            if (attribute == null)
            {
                return;
            }
            var manager = (OwnerWorkItem == null ? null : OwnerWorkItem.Services.Get<Torderel.Framework.Dataelements.IDataelementManager>())
                ?? new Torderel.Framework.Dataelements.DataelementManager();
            var element = manager.GetProjectInventory(attribute.Inventory).GetDataelement<Torderel.Framework.Dataelements.ISingleValueEnumerationDataelement>(attribute.Id);
            if (element != null)
            {
                ValueMember = "TypedInternalValue";
                DisplayMember = "DisplayString";
                DataSource = element.SingleValues.ToList();
                binding.ReadValue();
            }
        }
    }
}
