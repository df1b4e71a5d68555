/*
 * Builds a fixed-size information window in code: a text label fills the form above a bottom panel
 * that holds a link and an OK button. The link opens the system update page through Process.Start.
 * The OK button is also the accept button and closes the form with DialogResult.OK.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Tells the user that this version of Windows cannot open TLS 1.2 connections, which the
    /// e-declaration gate and the update site require, and offers the system update page.
    /// </summary>
    public class WinVersionInfoDialog : XtraForm
    {
        private const string UpdateUrl = "https://support.microsoft.com/help/3140245";

        public WinVersionInfoDialog()
        {
            // Added before the button panel, the label gets index 0. Docking runs from the highest
            // index, so the bottom panel takes its 52 pixels first and the label fills what
            // remains.
            var info = new System.Windows.Forms.Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(16),
                Text = "Twoja wersja systemu Windows nie obsługuje szyfrowanych połączeń TLS 1.2, " +
                       "wymaganych do wysyłania e-deklaracji i pobierania aktualizacji.\n\n" +
                       "Zainstaluj aktualizacje systemu (obsługa TLS 1.2 oraz .NET Framework 4.5 lub nowszy) " +
                       "albo skorzystaj z nowszej wersji systemu Windows."
            };
            var link = new LinkLabel { Text = "Strona z aktualizacją systemu", AutoSize = true, Location = new Point(16, 14) };
            link.LinkClicked += (s, e) => Process.Start(UpdateUrl);
            var okButton = new SimpleButton { Text = "OK", Size = new Size(110, 32), DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Top };
            var buttonPanel = new Panel { Dock = DockStyle.Bottom, Height = 52 };
            buttonPanel.Controls.Add(link);
            buttonPanel.Controls.Add(okButton);
            // Keeps the button 12 pixels from the panel's right edge. At the panel's 480-pixel
            // width the button sits at x = 480 - 110 - 12 = 358.
            buttonPanel.Resize += (s, e) => okButton.Location = new Point(buttonPanel.Width - okButton.Width - 12, 10);

            this.Text = "Wymagana aktualizacja systemu";
            this.Font = new Font("Open Sans", 9.75F);
            this.ClientSize = new Size(480, 220);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Controls.Add(info);
            this.Controls.Add(buttonPanel);
            this.AcceptButton = okButton;
        }
    }
}
