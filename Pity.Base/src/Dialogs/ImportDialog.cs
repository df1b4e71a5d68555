/*
 * Collects an import source from two radio buttons and a path box, and accepts OK only when the
 * path names an existing file. RodzajPliku and FileName read the controls directly, so the caller
 * reads them after ShowDialog returns OK. The browse button's filter follows the radio checked at
 * the moment of the click, and changing the radio later leaves the chosen path as it is.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Chooses the source of a taxpayer import: the database file of an earlier program version
    /// (RodzajPliku 0) or an XML file (RodzajPliku 1), and its path.
    /// </summary>
    public class ImportDialog : DialogBase
    {
        private readonly RadioButton dbRadio;
        private readonly RadioButton xmlRadio;
        private readonly TextBox fileEdit;

        /// <summary>
        /// 0 = database file, 1 = XML file.
        /// </summary>
        public int RodzajPliku
        {
            // The two radios share one parent, so checking one unchecks the other. dbRadio starts
            // checked, so the value is 0 until XML is chosen.
            get { return this.xmlRadio.Checked ? 1 : 0; }
        }

        public string FileName
        {
            // Trimmed, so a path of only spaces counts as empty in OnOkClick.
            get { return this.fileEdit.Text.Trim(); }
        }

        public ImportDialog()
        {
            var title = new Pit.Controls.Label { Text = "IMPORT PODATNIKÓW", Location = new Point(16, 14) };
            title.Appearance.Font = new Font("Open Sans", 11.25F);
            title.Appearance.ForeColor = Color.FromArgb(15, 170, 234);
            title.Appearance.Options.UseFont = true;
            title.Appearance.Options.UseForeColor = true;

            this.dbRadio = new RadioButton { Text = "Baza danych programu (plik .db)", Location = new Point(20, 50), AutoSize = true, Checked = true };
            this.xmlRadio = new RadioButton { Text = "Plik XML", Location = new Point(20, 76), AutoSize = true };
            var fileLabel = new System.Windows.Forms.Label { Text = "Plik:", Location = new Point(18, 114), AutoSize = true };
            this.fileEdit = new TextBox { Location = new Point(60, 110), Size = new Size(330, 24) };
            var browseButton = new Button { Text = "...", Location = new Point(396, 109), Size = new Size(36, 26) };
            browseButton.Click += (s, e) => Browse();

            this.Text = "Import podatników";
            this.ClientSize = new Size(452, 220);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.OkButtonText = "IMPORTUJ";
            this.Controls.AddRange(new Control[] { title, this.dbRadio, this.xmlRadio, fileLabel, this.fileEdit, browseButton });
        }

        private void Browse()
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Filter = this.xmlRadio.Checked ? "Pliki XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*" : "Bazy danych (*.db)|*.db|Wszystkie pliki (*.*)|*.*";
                // Cancelling the file picker keeps whatever path was already in the box.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    this.fileEdit.Text = dlg.FileName;
            }
        }

        protected override void OnOkClick()
        {
            // The base call clears the mark left by an earlier failed attempt before the path is
            // checked again.
            base.OnOkClick();
            // File.Exists returns false for a folder as well as for a missing file. In either case
            // the dialog stays open with the mark on the path box.
            if (string.IsNullOrEmpty(this.FileName) || !File.Exists(this.FileName))
            {
                this.m_errorProvider.SetError(this.fileEdit, "Wskaż istniejący plik");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
