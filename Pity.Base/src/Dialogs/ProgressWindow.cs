using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Modeless window of a long import: a progress bar advanced one step per record and a log of
    /// what happened to each record.
    /// </summary>
    public class ProgressWindow : XtraForm
    {
        private readonly ProgressBar progressBar;
        private readonly ListBox msgList;

        /// <summary>
        /// Number of steps of the whole job; it also resets the bar.
        /// </summary>
        public int MaxProgress
        {
            set
            {
                this.progressBar.Maximum = value < 1 ? 1 : value;
                this.progressBar.Value = 0;
            }
        }

        public ProgressWindow(string caption)
        {
            this.progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 24, Minimum = 0, Maximum = 1, Step = 1 };
            this.msgList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

            this.Text = caption;
            this.Font = new Font("Open Sans", 9F);
            this.ClientSize = new Size(520, 300);
            this.Padding = new Padding(8);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.Controls.Add(this.msgList);
            this.Controls.Add(this.progressBar);
        }

        /// <summary>
        /// Advances the bar by one step and lets the window repaint.
        /// </summary>
        public void UpdateProgress()
        {
            if (this.progressBar.Value < this.progressBar.Maximum)
                this.progressBar.PerformStep();
            Application.DoEvents();
        }

        /// <summary>
        /// Adds a line to the log and keeps it in view.
        /// </summary>
        public void AddMsg(string msg)
        {
            this.msgList.Items.Add(msg);
            this.msgList.TopIndex = this.msgList.Items.Count - 1;
            Application.DoEvents();
        }
    }
}
