// Stand-in for the framework's ExtendedLinkLabel: a link text (TextContent) that raises LinkClicked
// when clicked; the hint is shown as its tooltip.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Torderel.Framework.Windows.Controls
{
    public class ExtendedLinkLabel : UserControl
    {
        private readonly LinkLabel link = new LinkLabel();
        private readonly ToolTip toolTip = new ToolTip();
        private string hintContent;

        public event EventHandler LinkClicked;

        public ExtendedLinkLabel()
        {
            link.AutoSize = true;
            link.Dock = DockStyle.Fill;
            link.LinkClicked += (sender, e) =>
            {
                var handler = LinkClicked;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            };
            Controls.Add(link);
            AutoSize = true;
        }

        public string TextContent
        {
            get { return link.Text; }
            set { link.Text = value; }
        }

        public Font TextContentFont
        {
            get { return link.Font; }
            set { link.Font = value; }
        }

        public string HintContent
        {
            get { return hintContent; }
            set
            {
                hintContent = value;
                toolTip.SetToolTip(link, value);
            }
        }

        /// <summary>The framework shows a link image beside the text; here there is none.</summary>
        public bool UseDefaultImageContent { get; set; }
    }
}
