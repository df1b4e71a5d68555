using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base
{
    /// <summary>
    /// "Please wait" window shown by WaitCursor during long work, with a caption, a description of
    /// the current step and a running progress bar.
    /// </summary>
    public class WaitAppForm : DevExpress.XtraWaitForm.WaitForm
    {
        private readonly System.Windows.Forms.Label captionLabel;
        private readonly System.Windows.Forms.Label descriptionLabel;

        public WaitAppForm()
        {
            // The caption and description labels belong to this form, and the Set overrides keep
            // them current.
            this.captionLabel = new System.Windows.Forms.Label
            {
                Location = new Point(16, 14),
                Size = new Size(288, 22),
                Font = new Font("Open Sans", 10F, FontStyle.Bold),
                ForeColor = Color.FromArgb(15, 170, 234),
                Text = "Proszę czekać..."
            };
            this.descriptionLabel = new System.Windows.Forms.Label
            {
                Location = new Point(16, 38),
                Size = new Size(288, 22),
                Font = new Font("Open Sans", 9F),
                Text = "Trwa przetwarzanie..."
            };
            // Marquee style shows activity only, because the work reports no progress amount.
            var progress = new ProgressBar
            {
                Location = new Point(16, 66),
                Size = new Size(288, 14),
                Style = ProgressBarStyle.Marquee,
                MarqueeAnimationSpeed = 30
            };
            // The bordered, filled panel forms the window's visible frame.
            var frame = new Panel { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, BackColor = Color.White };
            frame.Controls.AddRange(new Control[] { this.captionLabel, this.descriptionLabel, progress });

            this.ClientSize = new Size(320, 96);
            // TopMost keeps the window above the application's other windows while the work runs.
            this.TopMost = true;
            this.Controls.Add(frame);
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            // The text goes to base and to the label, because this form displays its own label.
            this.captionLabel.Text = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.descriptionLabel.Text = description;
        }
    }
}
