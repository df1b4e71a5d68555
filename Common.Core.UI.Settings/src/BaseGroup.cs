/*
 * Provides the common frame for settings pages: a fixed-height, bold title label docked at the
 * top. The Title property reads and writes that label's text, and derived pages add their content
 * below it.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Common.Core.UI.Settings
{
    /// <summary>
    /// One page of the settings dialog: a 51-pixel header with the page title above the page's
    /// own controls.
    /// </summary>
    public class BaseGroup : XtraUserControl
    {
        private LabelControl titleLabel;

        public string Title
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }

        public BaseGroup()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            titleLabel = new LabelControl();
            SuspendLayout();
            // 
            // titleLabel
            // 
            titleLabel.AutoSizeMode = LabelAutoSizeMode.None;
            titleLabel.Dock = DockStyle.Top;
            titleLabel.Font = new Font("Open Sans", 12F, FontStyle.Bold);
            titleLabel.ForeColor = Color.FromArgb(40, 84, 131);
            titleLabel.Height = 51;
            titleLabel.Padding = new Padding(12, 0, 0, 0);
            titleLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BaseGroup
            // 
            Controls.Add(titleLabel);
            Name = "BaseGroup";
            Size = new Size(496, 461);
            ResumeLayout(false);
        }
    }
}
