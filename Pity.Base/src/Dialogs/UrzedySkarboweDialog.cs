/*
 * Lets the user choose a tax office from the database and writes the choice into a document. On
 * Load the offices are queried once, sorted by name, from the dialog's session or else the
 * document's. Filtruj then rebuilds the list from that cached list each time the search text
 * changes. OK, or a double-click on the list, accepts only a selected office and passes it to the
 * document's SetUSNazwa.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Linq;
using Pity.Base.Documents;
using PitDB.Model;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Picks the tax office from the dictionary (searching by name or code) and puts it into the
    /// document's office field.
    /// </summary>
    public class UrzedySkarboweDialog : DialogBase
    {
        private readonly Document document;
        private readonly TextBox filtrEdit;
        private readonly ListBox urzedyList;
        /// <summary>
        /// Starts empty so that Filtruj still works when there is no session or the query fails.
        /// </summary>
        private List<UrzadSkarbowy> urzedy = new List<UrzadSkarbowy>();

        public UrzedySkarboweDialog(Document doc)
        {
            this.document = doc;
            var filtrLabel = new System.Windows.Forms.Label { Text = "Szukaj (nazwa lub kod):", Location = new Point(12, 14), AutoSize = true };
            this.filtrEdit = new TextBox { Location = new Point(170, 10), Size = new Size(330, 24), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            this.filtrEdit.TextChanged += (s, e) => Filtruj();
            this.urzedyList = new ListBox { Location = new Point(12, 44), Size = new Size(488, 330), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, IntegralHeight = false, DisplayMember = "Nazwa" };
            this.urzedyList.DoubleClick += (s, e) => OnOkClick();

            this.Text = "Wybierz urząd skarbowy";
            this.ClientSize = new Size(512, 450);
            this.OkButtonText = "WYBIERZ";
            this.Controls.AddRange(new Control[] { filtrLabel, this.filtrEdit, this.urzedyList });
            this.Load += UrzedySkarboweDialog_Load;
        }

        private void UrzedySkarboweDialog_Load(object sender, EventArgs e)
        {
            try
            {
                var session = this.Context?.SessionDb ?? this.document?.Context?.SessionDb;
                if (session != null)
                    this.urzedy = session.Query<UrzadSkarbowy>().OrderBy(u => u.Nazwa).ToList();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            // Runs even after a failed query, which leaves the list empty.
            Filtruj();
        }

        private void Filtruj()
        {
            string f = this.filtrEdit.Text.Trim().ToLower();
            this.urzedyList.BeginUpdate();
            this.urzedyList.Items.Clear();
            // Names match anywhere and ignore case; codes match only by prefix against the
            // lower-cased filter. Typing " 14" keeps an office coded "1434" and any office whose
            // name contains "14".
            foreach (var us in this.urzedy.Where(u => f.Length == 0 || (u.Nazwa ?? "").ToLower().Contains(f) || (u.Kod ?? "").StartsWith(f)))
                this.urzedyList.Items.Add(us);
            this.urzedyList.EndUpdate();
            // Preselecting the first match lets OK accept it without a click.
            if (this.urzedyList.Items.Count > 0)
                this.urzedyList.SelectedIndex = 0;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (!(this.urzedyList.SelectedItem is UrzadSkarbowy us))
            {
                // DialogResult stays unset, so the dialog remains open with the error mark on the
                // list.
                this.m_errorProvider.SetError(this.urzedyList, "Wybierz urząd skarbowy");
                return;
            }
            this.document?.SetUSNazwa(us);
            this.DialogResult = DialogResult.OK;
        }
    }
}
