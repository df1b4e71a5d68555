/*
 * Collects a name for a new set and closes with OK only when the trimmed text is non-empty and at
 * most MAX_NAZWA characters. Otherwise it puts an error on the edit box and leaves the dialog
 * open. The caller reads the name back through NazwaZestawu.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Dialogs;

namespace PitScan2019.Forms
{
    /// <summary>
    /// Asks for the name under which a new set is saved.
    /// </summary>
    public class SaveDialog : DialogBase
    {
        /// <summary>
        /// Length of the Nazwa column of the Zestawy table.
        /// </summary>
        private const int MAX_NAZWA = 200;

        private PanelControl contentPanel;
        private LabelControl nazwaLabel;
        private TextEdit nazwaEdit;

        public string NazwaZestawu
        {
            // The text is trimmed on every read, so surrounding spaces neither count toward the
            // limit nor get saved. A name of only spaces reads as empty.
            get { return nazwaEdit.Text.Trim(); }
            set { nazwaEdit.Text = value; }
        }

        public SaveDialog()
        {
            InitializeComponent();
            OkButtonText = "ZAPISZ";
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (NazwaZestawu.Length == 0)
            {
                m_errorProvider.SetError(nazwaEdit, "Wpisz nazwę zestawu");
                return;
            }
            if (NazwaZestawu.Length > MAX_NAZWA)
            {
                m_errorProvider.SetError(nazwaEdit, "Nazwa zestawu może mieć najwyżej " + MAX_NAZWA + " znaków");
                return;
            }
            // This line runs only after both checks pass. Each early return leaves DialogResult
            // unchanged.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            contentPanel = new PanelControl();
            nazwaLabel = new LabelControl();
            nazwaEdit = new TextEdit();
            contentPanel.SuspendLayout();
            SuspendLayout();
            // 
            // contentPanel
            // 
            contentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            contentPanel.Controls.Add(nazwaLabel);
            contentPanel.Controls.Add(nazwaEdit);
            contentPanel.Dock = DockStyle.Fill;
            // 
            // nazwaLabel
            // 
            nazwaLabel.Location = new Point(16, 16);
            nazwaLabel.Text = "Nazwa zestawu:";
            // 
            // nazwaEdit
            // 
            nazwaEdit.Location = new Point(16, 38);
            nazwaEdit.Size = new Size(428, 24);
            // 
            // SaveDialog
            // 
            ClientSize = new Size(460, 150);
            Controls.Add(contentPanel);
            contentPanel.BringToFront();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "SaveDialog";
            Text = "Zapisz zestaw";
            contentPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
