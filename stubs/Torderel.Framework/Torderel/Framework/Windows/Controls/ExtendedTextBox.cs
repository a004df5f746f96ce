// Stand-in for the framework's ExtendedTextBox: a text box with a caption.
using System.Windows.Forms;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.Windows.Controls
{
    public class ExtendedTextBox : TextBox
    {
        /// <summary>How the box validates on losing focus (a TextBox validates as its container says).</summary>
        public AutoValidate AutoValidate { get; set; }

        /// <summary>The project inventory and data element whose format the box takes (the caller sets both).</summary>
        public string DEProjectInventoryKey { get; set; }

        public long DataElementId { get; set; }

        private readonly CaptionSupport captionSupport;

        public ExtendedTextBox()
        {
            captionSupport = new CaptionSupport(this);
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

        public bool AutoSetFormatString { get; set; }

        public bool AutoSetFormatType { get; set; }

        public WorkItem OwnerWorkItem { get; set; }

        // Input format settings the Opos views set in their designers (kept; the stand-in box does not mask input).
        public FormatType TorderelFormatType { get; set; }

        public string FormatString { get; set; }

        public string InputMask { get; set; }
    }
}
