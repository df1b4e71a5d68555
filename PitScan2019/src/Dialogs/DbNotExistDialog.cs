/*
 * Start-up dialog for a missing database file. It shows the configured folder, then either accepts
 * a user-chosen folder that already holds BazaPit.db and saves it to the options, or creates a new
 * database in the configured folder. Both paths set DbFile and close with OK, while the close
 * button ends with Cancel and leaves DbFile null.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PitDB;
using Pity.Base;
using PitScan.Settings;

namespace Common.Core.UI.Dialogs
{
    /// <summary>
    /// Shown at start when the database folder in the options has no BazaPit.db. The user points
    /// to the folder that holds the database or creates a new, empty one in the set folder.
    /// </summary>
    public class DbNotExistDialog : XtraForm
    {
        private const string DB_FILE_NAME = "BazaPit.db";
        private readonly ApplicationOptions options;

        private LabelControl infoLabel;
        private SimpleButton wskazButton;
        private SimpleButton utworzButton;
        private SimpleButton zamknijButton;

        /// <summary>
        /// Full path of the database to open; set when the dialog ends with OK.
        /// </summary>
        public string DbFile { get; private set; }

        public DbNotExistDialog(ApplicationOptions options)
        {
            this.options = options;
            InitializeComponent();
            infoLabel.Text = "Nie znaleziono pliku bazy danych " + DB_FILE_NAME + " w folderze:\n" + options.Data.DatabaseFolder
                + "\n\nWskaż folder, w którym znajduje się baza danych, lub utwórz nową, pustą bazę w tym folderze.";
        }

        /// <summary>
        /// The chosen folder becomes the database folder of the options and is saved at once.
        /// </summary>
        private void WskazButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog() { Description = "Wskaż folder bazy danych", SelectedPath = options.Data.DatabaseFolder })
            {
                // Cancelling the folder browser keeps this dialog open so the user can pick
                // another action.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                string file = Path.Combine(dlg.SelectedPath, DB_FILE_NAME);
                // The folder is accepted only when the database file is already there; otherwise
                // the options stay unchanged and the dialog stays open.
                if (!File.Exists(file))
                {
                    CommonDialogs.MessageBoxError("W wybranym folderze nie ma pliku " + DB_FILE_NAME);
                    return;
                }
                options.Data.DatabaseFolder = dlg.SelectedPath;
                // Saved here rather than by the caller, so the chosen folder is stored by the time
                // the dialog closes with OK.
                options.Save();
                DbFile = file;
                DialogResult = DialogResult.OK;
            }
        }

        private void UtworzButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The configured folder may not exist yet, and CreateDirectory does nothing when
                // it does. A failure here or in CreateDatabase is shown to the user, and the
                // dialog stays open without a DbFile.
                Directory.CreateDirectory(options.Data.DatabaseFolder);
                string file = Path.Combine(options.Data.DatabaseFolder, DB_FILE_NAME);
                MainDB.CreateDatabase(file);
                DbFile = file;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void InitializeComponent()
        {
            infoLabel = new LabelControl();
            wskazButton = new SimpleButton();
            utworzButton = new SimpleButton();
            zamknijButton = new SimpleButton();
            SuspendLayout();
            // 
            // infoLabel
            // 
            infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            infoLabel.Location = new Point(16, 16);
            infoLabel.Size = new Size(488, 90);
            // 
            // wskazButton
            // 
            wskazButton.Location = new Point(16, 124);
            wskazButton.Size = new Size(160, 34);
            wskazButton.Text = "WSKAŻ FOLDER";
            wskazButton.Click += WskazButton_Click;
            // 
            // utworzButton
            // 
            utworzButton.Location = new Point(180, 124);
            utworzButton.Size = new Size(160, 34);
            utworzButton.Text = "UTWÓRZ NOWĄ BAZĘ";
            utworzButton.Click += UtworzButton_Click;
            // 
            // zamknijButton
            // 
            zamknijButton.DialogResult = DialogResult.Cancel;
            zamknijButton.Location = new Point(344, 124);
            zamknijButton.Size = new Size(160, 34);
            zamknijButton.Text = "ZAMKNIJ PROGRAM";
            // 
            // DbNotExistDialog
            // 
            CancelButton = zamknijButton;
            ClientSize = new Size(520, 174);
            Controls.Add(infoLabel);
            Controls.Add(wskazButton);
            Controls.Add(utworzButton);
            Controls.Add(zamknijButton);
            Font = new Font("Open Sans", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DbNotExistDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Brak bazy danych";
            ResumeLayout(false);
        }
    }
}
