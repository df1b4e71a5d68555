/*
 * Shows public-benefit organisations read from settings as stacked OppView cards in a scrolling
 * panel, and lets the user show all of them, one at random, or those whose name contains a filter.
 * The constructor keeps the document, builds the controls and loads the list, and the Load event
 * then draws the first set of cards. The item list and the locationY position are shared by every
 * rebuild, and each rebuild clears the panel before adding cards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base.Controls;
using Pity.Base.Documents;

namespace Pity.Base.Dialogs
{
	public class OppDialog : DialogBaseClear
	{
		public List<string> DetailsList { get; set; }

		/// <summary>
		/// Filled by LoadItems and then only read, by the full list, the random pick and the
		/// search.
		/// </summary>
		private OppItemPro items;

		private Document m_document;
		public void LoadItems()
		{
			// If the settings cannot be read, an empty list is shown instead of failing to open.
			try {
				items = OppSettings.GetProOpp();
			}
			catch {
				items = new OppItemPro();
			}
		}
		private IContainer components;
		private Panel panelOpp;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnLosuj;
		private System.Windows.Forms.Button btnWszystkie;
		private System.Windows.Forms.Button btnWiecej;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private DevExpress.XtraEditors.TextEdit nazwaEdit;
		private DevExpress.XtraEditors.SimpleButton searchButton;
		/// <summary>
		/// Top edge for the next card added to the panel; AddItem moves it down after each card.
		/// </summary>
		private int locationY = 5;
		public OppDialog(Document m_document)
		{
			this.m_document = m_document;
			InitializeComponent();
			this.LoadItems();
		}

		void OppDialog_Load(object sender, EventArgs e)
		{
			BuildOpp();
		}

		private Image GetLogo(string pictureName)
		{
			// Stays null when the resource is missing or is not a bitmap.
			Image image = null;
			try {
				image = (Bitmap)Properties.Resources.ResourceManager.GetObject(pictureName);
			}
			catch { }
			return image;
		}
		private void BuildOpp()
		{
			panelOpp.Controls.Clear();
			locationY = 5;
			foreach (var item in items.Items) {
				AddItem(item);
			}
		}
		private void AddItem(OppItem row)
		{
			var q = new OppView();
			if (!string.IsNullOrEmpty(row.OppImage)) {
				// Only the bare file name is the resource key, so a folder or extension in
				// OppImage does not change which logo is found.
				var p = Path.GetFileNameWithoutExtension(row.OppImage);
				q.Image = GetLogo(p);
				// Right-aligns the logo at x = 473; a 120 px wide logo starts at x = 353.
				if (q.Image != null) {
					q.PictureLocation = new Point(473 - q.Image.Width, 14);
				}
			}
			// The card's Name and its Nazwa both get the trimmed organisation name; Wojewodztwo is
			// always left blank.
			q.Name = row.OppName.Trim();
			q.Nazwa = row.OppName.Trim();
			q.Ulica = row.Ulica.Trim();
			q.Kod = row.KodPocztowy.Trim();
			q.Miasto = row.Miejscowosc.Trim();
			q.Wojewodztwo = "";
			q.Krs = row.KRS.Trim();
			q.Telefon = row.Telefon.Trim();
			q.Fax = row.Fax.Trim();
			q.Www = row.CompanyUrl.Trim();
			q.UrlLink = row.UrlLink.Trim();
			q.Email = row.Email.Trim();
			q.Rok = row.StartRok.Trim();
			q.EditableDetails = row.Target.Editable;
			// ToList gives the card its own list, so changes on the card do not alter the loaded
			// settings item.
			q.DetailsList = row.Target.CelSzczegolowy.ToList();
			q.Location = new Point(15, locationY);
			panelOpp.Controls.Add(q);
			// Cards are stacked 5 px apart, so every caller that clears the panel resets locationY
			// to 5 first.
			locationY += q.Size.Height + 5;
		}

		/// <summary>
		/// Passes the number, the details and the edit flag to the document, with the third
		/// argument always false.
		/// </summary>
		public void UpdatePit(string krs, List<string> l_details, bool edit)
		{
			m_document.UpdateKrsPro(krs, l_details, false, edit);
		}

		private void PanelOpp_Click(object sender, EventArgs e)
		{
			panelOpp.Select();
		}

		private OppItem Losuj()
		{
			var r = new Random();
			// Next(Count) returns 0 to Count - 1, so with 3 organisations the index is 0, 1 or 2.
			var id = r.Next(items.Items.Count);
			return items.Items[id];
		}

		private void BtnLosuj_Click(object sender, EventArgs e)
		{
			ClearTextBox(Losuj());
		}

		/// <summary>
		/// Replaces whatever the panel shows with the single given card at the top.
		/// </summary>
		private void ClearTextBox(OppItem item)
		{
			panelOpp.Controls.Clear();
			locationY = 5;
			AddItem(item);
		}

		private void BtnWszystkie_Click(object sender, EventArgs e)
		{
			BuildOpp();
		}

		private void BtnWiecej_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("https://opp.ngo/");
		}

		private void PanelOpp_MouseEnter(object sender, EventArgs e)
		{
			panelOpp.Select();
		}

		private void SearchButton_Click(object sender, EventArgs e)
		{
			// A filter is matched case-insensitively anywhere in the name, so an empty filter
			// matches every organisation.
			var selection = items.Items.Where(z => z.OppName.ToLower().IndexOf(nazwaEdit.Text.ToLower()) > -1).ToList();
			// With no match, the cards already shown stay on the panel.
			if (selection.Count == 0) {
				CommonDialogs.MessageBoxInfo("Brak wyników");
				return;
			}
			panelOpp.Controls.Clear();
			locationY = 5;
			foreach (var item in selection) {
				AddItem(item);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the controls; equal minimum and maximum sizes keep the dialog at 806 x 620.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OppDialog));
			this.panelOpp = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnLosuj = new System.Windows.Forms.Button();
			this.btnWszystkie = new System.Windows.Forms.Button();
			this.btnWiecej = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.nazwaEdit = new DevExpress.XtraEditors.TextEdit();
			this.searchButton = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaEdit.Properties)).BeginInit();
			this.SuspendLayout();

			this.panelOpp.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right);
			this.panelOpp.AutoScroll = true;
			this.panelOpp.BackColor = System.Drawing.Color.White;
			this.panelOpp.Location = new System.Drawing.Point(0, 93);
			this.panelOpp.Name = "panelOpp";
			this.panelOpp.Size = new System.Drawing.Size(794, 493);
			this.panelOpp.TabIndex = 0;
			this.panelOpp.Click += new System.EventHandler(this.PanelOpp_Click);
			this.panelOpp.MouseEnter += new System.EventHandler(this.PanelOpp_MouseEnter);


			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 13);
			this.label1.TabIndex = 102;
			this.label1.Text = "Nazwa OPP:";

			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Georgia", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label2.Location = new System.Drawing.Point(17, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(429, 23);
			this.label2.TabIndex = 104;
			this.label2.Text = "Wybrane Organizacje Pożytku Publicznego";

			this.btnLosuj.Location = new System.Drawing.Point(450, 65);
			this.btnLosuj.Name = "btnLosuj";
			this.btnLosuj.Size = new System.Drawing.Size(102, 22);
			this.btnLosuj.TabIndex = 111;
			this.btnLosuj.Text = "Wybierz losowo";
			this.btnLosuj.UseVisualStyleBackColor = true;
			this.btnLosuj.Click += new System.EventHandler(this.BtnLosuj_Click);

			this.btnWszystkie.Location = new System.Drawing.Point(558, 65);
			this.btnWszystkie.Name = "btnWszystkie";
			this.btnWszystkie.Size = new System.Drawing.Size(102, 22);
			this.btnWszystkie.TabIndex = 112;
			this.btnWszystkie.Text = "Pokaż wszystkie";
			this.btnWszystkie.UseVisualStyleBackColor = true;
			this.btnWszystkie.Click += new System.EventHandler(this.BtnWszystkie_Click);

			this.btnWiecej.Location = new System.Drawing.Point(666, 65);
			this.btnWiecej.Name = "btnWiecej";
			this.btnWiecej.Size = new System.Drawing.Size(116, 22);
			this.btnWiecej.TabIndex = 113;
			this.btnWiecej.Text = "Więcej organizacji...";
			this.btnWiecej.UseVisualStyleBackColor = true;
			this.btnWiecej.Click += new System.EventHandler(this.BtnWiecej_Click);

			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Location = new System.Drawing.Point(16, 55);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(767, 3);
			this.label5.TabIndex = 114;
			this.label5.Text = "label5";

			this.label6.BackColor = System.Drawing.Color.MintCream;
			this.label6.Location = new System.Drawing.Point(12, 6);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(770, 14);
			this.label6.TabIndex = 115;
			this.label6.Text = "Filtr:";

			this.nazwaEdit.Location = new System.Drawing.Point(84, 27);
			this.nazwaEdit.Name = "nazwaEdit";
			this.nazwaEdit.Size = new System.Drawing.Size(308, 20);
			this.nazwaEdit.TabIndex = 116;

			this.searchButton.Appearance.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.searchButton.Appearance.Options.UseFont = true;
			this.searchButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("searchButton.ImageOptions.Image")));
			this.searchButton.Location = new System.Drawing.Point(707, 25);
			this.searchButton.Name = "searchButton";
			this.searchButton.Size = new System.Drawing.Size(75, 23);
			this.searchButton.TabIndex = 117;
			this.searchButton.Text = "Szukaj";
			this.searchButton.Click += new System.EventHandler(this.SearchButton_Click);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(796, 588);
			this.Controls.Add(this.searchButton);
			this.Controls.Add(this.nazwaEdit);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.btnWiecej);
			this.Controls.Add(this.btnWszystkie);
			this.Controls.Add(this.btnLosuj);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panelOpp);

			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(806, 620);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(806, 620);
			this.Name = "OppDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Wybierz Organizację Pożytku Publicznego";

			this.Load += new System.EventHandler(this.OppDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
