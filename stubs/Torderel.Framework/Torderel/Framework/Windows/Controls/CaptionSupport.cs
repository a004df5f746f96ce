// Stand-in for the caption labels of the framework's extended controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>
    /// Shows the caption of an extended control as a label beside it in the same parent, or in the
    /// separate caption label when one is set.
    /// </summary>
    internal class CaptionSupport
    {
        private readonly Control owner;
        private Label label;
        private string caption;

        public CaptionSupport(Control owner)
        {
            this.owner = owner;
            owner.ParentChanged += delegate { Place(); };
            owner.LocationChanged += delegate { Place(); };
            owner.VisibleChanged += delegate { Place(); };
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                Place();
            }
        }

        public CaptionAlignment Align { get; set; }

        public int Width { get; set; }

        public Label SeparateLabel { get; set; }

        private void Place()
        {
            if (SeparateLabel != null)
            {
                SeparateLabel.Text = caption;
                return;
            }
            if (string.IsNullOrEmpty(caption) || owner.Parent == null || owner.Parent is TableLayoutPanel)
            {
                if (label != null)
                {
                    label.Visible = false;
                }
                return;
            }
            if (label == null || label.Parent != owner.Parent)
            {
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                owner.Parent.Controls.Add(label);
            }
            int width = Width > 0 ? Width : TextRenderer.MeasureText(caption, owner.Font).Width + 4;
            label.Text = caption;
            label.Visible = owner.Visible;
            if (Align == CaptionAlignment.Top)
            {
                label.SetBounds(owner.Left, Math.Max(0, owner.Top - owner.Height), width, owner.Height);
            }
            else
            {
                label.SetBounds(Math.Max(0, owner.Left - width), owner.Top, width, owner.Height);
            }
        }
    }
}
