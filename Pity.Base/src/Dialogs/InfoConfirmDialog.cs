/*
 * Builds a small fixed-size window that shows a caption and a read-only, scrollable block of text
 * with one OK button at the bottom right. Everything is set up in the constructor. OK is both the
 * accept and the cancel button, so Enter, Escape and a click all close the form with
 * DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Shows a titled explanation (help of an assistant question) with one button to close it.
    /// </summary>
    public class InfoConfirmDialog : XtraForm
    {
        public InfoConfirmDialog(string title, string text)
        {
            // Line breaks are first collapsed to \n and then expanded to \r\n, so mixed breaks
            // show as separate lines in the multiline TextBox: "a\r\nb\nc" becomes "a\r\nb\r\nc".
            // A null text shows as empty.
            var textBox = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                BorderStyle = BorderStyle.None,
                BackColor = Color.White,
                ScrollBars = ScrollBars.Vertical,
                Dock = DockStyle.Fill,
                Text = (text ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "\r\n"),
                TabStop = false
            };
            var textPanel = new Panel { Dock = DockStyle.Fill, Padding = new Padding(16), BackColor = Color.White };
            textPanel.Controls.Add(textBox);

            var okButton = new SimpleButton { Text = "OK", Size = new Size(110, 32), DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Top };
            var buttonPanel = new Panel { Dock = DockStyle.Bottom, Height = 52 };
            buttonPanel.Controls.Add(okButton);
            // A plain Panel does no layout of its own, so the button is placed by hand on every
            // resize, 12 px from the right edge and 10 px from the top. A 480 px wide panel puts
            // the 110 px button at x = 358.
            buttonPanel.Resize += (s, e) => okButton.Location = new Point(buttonPanel.Width - okButton.Width - 12, 10);

            this.Text = title;
            this.Font = new Font("Open Sans", 9.75F);
            this.ClientSize = new Size(480, 260);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            // Docking is applied from the last control in the collection to the first, so the
            // bottom button panel takes its 52 px before the text panel fills what remains.
            this.Controls.Add(textPanel);
            this.Controls.Add(buttonPanel);
            this.AcceptButton = okButton;
            this.CancelButton = okButton;
        }
    }
}
