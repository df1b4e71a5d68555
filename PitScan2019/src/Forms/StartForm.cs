/*
 * Start page hosted as an MDI child of MainForm. Each button stores a job name in its Tag, and the
 * shared click handler passes that name to MainForm.MenuNav. The fixed-size panel holding the
 * title, the text and the buttons is repositioned on every resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common.Core;
using DevExpress.XtraEditors;
using PitScan.Settings;

namespace PitScan2019.Forms
{
    /// <summary>
    /// Start page of the main window's document area, shown while no set is open. Its buttons
    /// start the jobs that have no menu tile: the set assistant and a new set from a scanned PIT-11.
    /// </summary>
    public class StartForm : XtraForm
    {
        private readonly ApplicationOptions options;
        private PanelControl centerPanel;
        private LabelControl titleLabel;
        private LabelControl infoLabel;
        private SimpleButton asystentButton;
        private SimpleButton skanujButton;

        public StartForm(ApplicationOptions options)
        {
            this.options = options;
            InitializeComponent();
            titleLabel.Text = Constants.PROGRAM_NAME;
            infoLabel.Text = "Rozliczenia PIT za rok " + Constants.ROK_PODATKOWY + ".\nNowy zestaw utworzysz z menu PIT lub przyciskami poniżej.";
        }

        /// <summary>
        /// The button's Tag names the job; the main window runs it as if a menu tile was clicked.
        /// </summary>
        private void JobButton_Click(object sender, EventArgs e)
        {
            MainForm mainf = this.MdiParent as MainForm;
            // Outside a MainForm the buttons do nothing.
            if (mainf == null)
                return;
            mainf.MenuNav((string)((Control)sender).Tag);
        }

        private void StartForm_Resize(object sender, EventArgs e)
        {
            // Centres the panel horizontally and places it a third of the way down, with Math.Max
            // pinning it to the edge when the form is smaller. For example, an 800×500 form with
            // the 560×260 panel gives (120, 80).
            centerPanel.Location = new Point(Math.Max(0, (ClientSize.Width - centerPanel.Width) / 2), Math.Max(0, (ClientSize.Height - centerPanel.Height) / 3));
        }

        private void InitializeComponent()
        {
            centerPanel = new PanelControl();
            titleLabel = new LabelControl();
            infoLabel = new LabelControl();
            asystentButton = new SimpleButton();
            skanujButton = new SimpleButton();
            centerPanel.SuspendLayout();
            SuspendLayout();
            // 
            // centerPanel
            // 
            centerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            centerPanel.Controls.Add(titleLabel);
            centerPanel.Controls.Add(infoLabel);
            centerPanel.Controls.Add(asystentButton);
            centerPanel.Controls.Add(skanujButton);
            centerPanel.Size = new Size(560, 260);
            // 
            // titleLabel
            // 
            titleLabel.Font = new Font("Open Sans", 20F, FontStyle.Bold);
            titleLabel.ForeColor = Color.FromArgb(40, 84, 131);
            titleLabel.Location = new Point(0, 0);
            // 
            // infoLabel
            // 
            infoLabel.Font = new Font("Open Sans", 10F);
            infoLabel.Location = new Point(0, 60);
            // 
            // asystentButton
            // 
            asystentButton.Font = new Font("Open Sans Semibold", 10F, FontStyle.Bold);
            asystentButton.Location = new Point(0, 140);
            asystentButton.Size = new Size(260, 60);
            asystentButton.Tag = "asystentZestawu";
            asystentButton.Text = "ASYSTENT ZESTAWU";
            asystentButton.Click += JobButton_Click;
            // 
            // skanujButton
            // 
            skanujButton.Font = new Font("Open Sans Semibold", 10F, FontStyle.Bold);
            skanujButton.Location = new Point(280, 140);
            skanujButton.Size = new Size(260, 60);
            skanujButton.Tag = "skanujMain";
            skanujButton.Text = "SKANUJ PIT-11";
            skanujButton.Click += JobButton_Click;
            // 
            // StartForm
            // 
            BackColor = Color.White;
            ClientSize = new Size(800, 500);
            ControlBox = false;
            Controls.Add(centerPanel);
            FormBorderStyle = FormBorderStyle.None;
            Name = "StartForm";
            Text = "Start";
            Resize += StartForm_Resize;
            centerPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
