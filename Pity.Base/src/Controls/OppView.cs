/*
 * Shows one organisation on a fixed-size card. Each text property stores its value, with null
 * turned into an empty string, and at once rebuilds the label it feeds, so properties can be set
 * in any order and the labels follow the latest values. UpdateAdres, UpdateKrs and UpdateKontakt
 * each compose one label from several fields. The link opens UrlLink, or the site text when
 * UrlLink is empty. The Wybierz button hands the KRS and the detailed purposes to the hosting
 * OppDialog and closes it with OK.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Pity.Base.Dialogs;

namespace Pity.Base.Controls
{
    /// <summary>
    /// Card of one public-benefit organisation (OPP) in OppDialog: its logo, name, address, KRS and
    /// contact data. "Wybierz" passes the KRS and the organisation's detailed purposes to the form
    /// and closes the dialog.
    /// </summary>
    public class OppView : UserControl
    {
        private readonly PictureBox logoBox;
        private readonly System.Windows.Forms.Label nazwaLabel;
        private readonly System.Windows.Forms.Label adresLabel;
        private readonly System.Windows.Forms.Label krsLabel;
        private readonly System.Windows.Forms.Label kontaktLabel;
        private readonly LinkLabel wwwLink;
        private readonly Button wybierzButton;

        /// <summary>
        /// Backing fields start empty, not null, so the Length checks in the Update methods work
        /// before any property has been set.
        /// </summary>
        private string nazwa = string.Empty;
        private string ulica = string.Empty;
        private string kod = string.Empty;
        private string miasto = string.Empty;
        private string wojewodztwo = string.Empty;
        private string krs = string.Empty;
        private string telefon = string.Empty;
        private string fax = string.Empty;
        private string email = string.Empty;
        private string rok = string.Empty;

        public string Nazwa { get => nazwa; set { nazwa = value ?? ""; this.nazwaLabel.Text = nazwa; } }
        public string Ulica { get => ulica; set { ulica = value ?? ""; UpdateAdres(); } }
        public string Kod { get => kod; set { kod = value ?? ""; UpdateAdres(); } }
        public string Miasto { get => miasto; set { miasto = value ?? ""; UpdateAdres(); } }
        public string Wojewodztwo { get => wojewodztwo; set { wojewodztwo = value ?? ""; UpdateAdres(); } }
        public string Krs { get => krs; set { krs = value ?? ""; UpdateKrs(); } }
        public string Telefon { get => telefon; set { telefon = value ?? ""; UpdateKontakt(); } }
        public string Fax { get => fax; set { fax = value ?? ""; UpdateKontakt(); } }
        public string Email { get => email; set { email = value ?? ""; UpdateKontakt(); } }
        public string Rok { get => rok; set { rok = value ?? ""; UpdateKrs(); } }

        /// <summary>Address of the organisation's site, shown as the link text.</summary>
        public string Www { get => this.wwwLink.Text; set => this.wwwLink.Text = value ?? ""; }

        /// <summary>Page opened by the link; the site address when empty.</summary>
        public string UrlLink { get; set; } = string.Empty;

        /// <summary>Whether the detailed purpose may be changed on the form.</summary>
        public bool EditableDetails { get; set; }

        /// <summary>Detailed purposes (cel szczegółowy) offered on the form.</summary>
        public List<string> DetailsList { get; set; } = new List<string>();

        /// <summary>
        /// Setting null hides the logo box. A picture sizes the box to itself, capped at 240 by
        /// 120, and Zoom mode scales the picture into the box. For example, a 600 by 200 logo gets
        /// a 240 by 120 box and is drawn at 240 by 80 inside it.
        /// </summary>
        public Image Image
        {
            get { return this.logoBox.Image; }
            set
            {
                this.logoBox.Image = value;
                this.logoBox.Visible = value != null;
                if (value != null)
                    this.logoBox.Size = new Size(Math.Min(value.Width, 240), Math.Min(value.Height, 120));
            }
        }

        /// <summary>
        /// Lets the host move the logo away from its default position at (473, 14).
        /// </summary>
        public Point PictureLocation
        {
            get { return this.logoBox.Location; }
            set { this.logoBox.Location = value; }
        }

        public OppView()
        {
            // Kept hidden until the Image property receives a picture.
            this.logoBox = new PictureBox { Location = new Point(473, 14), SizeMode = PictureBoxSizeMode.Zoom, Visible = false };
            this.nazwaLabel = new System.Windows.Forms.Label { Location = new Point(12, 10), Size = new Size(330, 40), Font = new Font("Open Sans", 10F, FontStyle.Bold) };
            this.adresLabel = new System.Windows.Forms.Label { Location = new Point(12, 52), Size = new Size(330, 34) };
            this.krsLabel = new System.Windows.Forms.Label { Location = new Point(12, 88), Size = new Size(330, 18), Font = new Font("Open Sans", 9F, FontStyle.Bold) };
            this.kontaktLabel = new System.Windows.Forms.Label { Location = new Point(12, 108), Size = new Size(460, 18) };
            this.wwwLink = new LinkLabel { Location = new Point(12, 128), Size = new Size(330, 18) };
            this.wwwLink.LinkClicked += WwwLink_LinkClicked;
            this.wybierzButton = new Button { Text = "Wybierz", Location = new Point(620, 116), Size = new Size(100, 30), BackColor = Color.FromArgb(15, 170, 234), ForeColor = Color.White, FlatStyle = FlatStyle.Flat };
            this.wybierzButton.Click += WybierzButton_Click;

            this.BackColor = Color.WhiteSmoke;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Size = new Size(740, 156);
            this.Font = new Font("Open Sans", 8.25F);
            this.Controls.AddRange(new Control[] { this.logoBox, this.nazwaLabel, this.adresLabel, this.krsLabel, this.kontaktLabel, this.wwwLink, this.wybierzButton });
        }

        private void UpdateAdres()
        {
            // Postal code and town share the second line and are trimmed, so with both empty no
            // line break is added. For example, Ulica "A", Kod "K", Miasto "M" and Wojewodztwo "W"
            // give "A\nK M, woj. W".
            string miejsce = (this.kod + " " + this.miasto).Trim();
            this.adresLabel.Text = this.ulica + (miejsce.Length > 0 ? "\n" + miejsce : "") + (this.wojewodztwo.Length > 0 ? ", woj. " + this.wojewodztwo : "");
        }

        private void UpdateKrs()
        {
            // The bracketed part is added only when Rok is non-empty; otherwise the label reads
            // just "KRS: " and the number.
            this.krsLabel.Text = "KRS: " + this.krs + (this.rok.Length > 0 ? "   (OPP od " + this.rok + ")" : "");
        }

        private void UpdateKontakt()
        {
            // Only non-empty parts are joined, so no stray separators appear. With only an email
            // the label shows just that email, and with nothing set it is empty.
            var parts = new List<string>();
            if (this.telefon.Length > 0)
                parts.Add("tel. " + this.telefon);
            if (this.fax.Length > 0)
                parts.Add("fax " + this.fax);
            if (this.email.Length > 0)
                parts.Add(this.email);
            this.kontaktLabel.Text = string.Join(", ", parts);
        }

        private void WwwLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = string.IsNullOrEmpty(this.UrlLink) ? this.Www : this.UrlLink;
            if (string.IsNullOrEmpty(url))
                return;
            if (!url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                url = "http://" + url;
            try
            {
                // Any exception from opening the page is shown through
                // CommonDialogs.MessageBoxError and does not escape the click handler.
                Process.Start(url);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void WybierzButton_Click(object sender, EventArgs e)
        {
            // Outside an OppDialog the button does nothing. A null DetailsList reaches UpdatePit
            // as an empty list. Setting DialogResult after UpdatePit closes the modal dialog with
            // OK.
            if (this.FindForm() is OppDialog dialog)
            {
                dialog.UpdatePit(this.krs, this.DetailsList ?? new List<string>(), this.EditableDetails);
                dialog.DialogResult = DialogResult.OK;
            }
        }
    }
}
