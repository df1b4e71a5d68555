/*
 * Edits the general options held in an OptionsData object. LoadGroup copies the update flag and
 * the two folder paths into the editors, and SaveGroup writes them back trimmed. IsOk checks the
 * same edited text and reports the first problem in a message box. Both browse buttons share one
 * click handler.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base;
using PitScan.Settings;

namespace Common.Core.UI.Settings
{
    /// <summary>
    /// Automatic updates and the folders of the program's data and database.
    /// </summary>
    public class OgolneGroup : BaseGroup
    {
        private Panel contentPanel;
        private CheckEdit updatesCheck;
        private LabelControl dataFolderLabel;
        private TextEdit dataFolderEdit;
        private SimpleButton dataFolderButton;
        private LabelControl dbFolderLabel;
        private TextEdit dbFolderEdit;
        private SimpleButton dbFolderButton;
        private LabelControl dbInfoLabel;

        public OgolneGroup()
        {
            InitializeComponent();
            Title = "Ustawienia ogólne";
        }

        public void LoadGroup(OptionsData data)
        {
            updatesCheck.Checked = data.AutomaticUpdates;
            dataFolderEdit.Text = data.DataFolder;
            dbFolderEdit.Text = data.DatabaseFolder;
        }

        public void SaveGroup(OptionsData data)
        {
            data.AutomaticUpdates = updatesCheck.Checked;
            // Trimming matches what IsOk tests, so leading or trailing spaces typed in the box
            // never reach the saved paths.
            data.DataFolder = dataFolderEdit.Text.Trim();
            data.DatabaseFolder = dbFolderEdit.Text.Trim();
        }

        /// <summary>
        /// Both folders must exist; the database folder must be given.
        /// </summary>
        public bool IsOk
        {
            get
            {
                string data_folder = dataFolderEdit.Text.Trim();
                // An empty data folder passes. Only a non-empty path that is not an existing
                // directory fails; for example, "  " trims to "" and is accepted.
                if (data_folder.Length > 0 && !Directory.Exists(data_folder))
                {
                    CommonDialogs.MessageBoxError("Folder danych nie istnieje:\n" + data_folder);
                    return false;
                }
                string db_folder = dbFolderEdit.Text.Trim();
                // Unlike the data folder, an empty database folder is rejected, just as a missing
                // one is.
                if (db_folder.Length == 0 || !Directory.Exists(db_folder))
                {
                    CommonDialogs.MessageBoxError("Wskaż istniejący folder bazy danych");
                    return false;
                }
                return true;
            }
        }

        private void FolderButton_Click(object sender, EventArgs e)
        {
            // Any sender other than dataFolderButton, including dbFolderButton, targets the
            // database folder box.
            TextEdit edit = sender == dataFolderButton ? dataFolderEdit : dbFolderEdit;
            using (FolderBrowserDialog dlg = new FolderBrowserDialog() { SelectedPath = edit.Text })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    edit.Text = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// SetChildIndex(contentPanel, 0) puts the panel first in z-order, so it is docked last and
        /// fills only the space left below the title label docked at the top.
        /// </summary>
        private void InitializeComponent()
        {
            contentPanel = new Panel();
            updatesCheck = new CheckEdit();
            dataFolderLabel = new LabelControl();
            dataFolderEdit = new TextEdit();
            dataFolderButton = new SimpleButton();
            dbFolderLabel = new LabelControl();
            dbFolderEdit = new TextEdit();
            dbFolderButton = new SimpleButton();
            dbInfoLabel = new LabelControl();
            contentPanel.SuspendLayout();
            SuspendLayout();
            // 
            // contentPanel
            // 
            contentPanel.Controls.Add(updatesCheck);
            contentPanel.Controls.Add(dataFolderLabel);
            contentPanel.Controls.Add(dataFolderEdit);
            contentPanel.Controls.Add(dataFolderButton);
            contentPanel.Controls.Add(dbFolderLabel);
            contentPanel.Controls.Add(dbFolderEdit);
            contentPanel.Controls.Add(dbFolderButton);
            contentPanel.Controls.Add(dbInfoLabel);
            contentPanel.Dock = DockStyle.Fill;
            // 
            // updatesCheck
            // 
            updatesCheck.Location = new Point(12, 12);
            updatesCheck.Properties.Caption = "Sprawdzaj aktualizacje przy uruchomieniu programu";
            updatesCheck.Size = new Size(472, 22);
            // 
            // dataFolderLabel
            // 
            dataFolderLabel.Location = new Point(12, 50);
            dataFolderLabel.Text = "Folder danych:";
            // 
            // dataFolderEdit
            // 
            dataFolderEdit.Location = new Point(12, 70);
            dataFolderEdit.Size = new Size(430, 24);
            // 
            // dataFolderButton
            // 
            dataFolderButton.Location = new Point(448, 70);
            dataFolderButton.Size = new Size(36, 24);
            dataFolderButton.Text = "...";
            dataFolderButton.Click += FolderButton_Click;
            // 
            // dbFolderLabel
            // 
            dbFolderLabel.Location = new Point(12, 106);
            dbFolderLabel.Text = "Folder bazy danych:";
            // 
            // dbFolderEdit
            // 
            dbFolderEdit.Location = new Point(12, 126);
            dbFolderEdit.Size = new Size(430, 24);
            // 
            // dbFolderButton
            // 
            dbFolderButton.Location = new Point(448, 126);
            dbFolderButton.Size = new Size(36, 24);
            dbFolderButton.Text = "...";
            dbFolderButton.Click += FolderButton_Click;
            // 
            // dbInfoLabel
            // 
            dbInfoLabel.AutoSizeMode = LabelAutoSizeMode.None;
            dbInfoLabel.Location = new Point(12, 156);
            dbInfoLabel.Size = new Size(472, 40);
            dbInfoLabel.Text = "Program otwiera plik BazaPit.db z tego folderu. Jeśli go tam nie ma, zapyta o inny folder lub utworzy nową bazę.";
            // 
            // OgolneGroup
            // 
            Controls.Add(contentPanel);
            Controls.SetChildIndex(contentPanel, 0);
            Name = "OgolneGroup";
            contentPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
