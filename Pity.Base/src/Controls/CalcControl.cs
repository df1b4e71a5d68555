using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Pity.Base.Classes;
using Pity.Base.Documents;

namespace Pity.Base.Controls
{
    /// <summary>
    /// Editor of a summed field: the amounts sent by attachments are listed, and the document's
    /// own (main) amount is typed in the box. The field's value is the sum of all of them.
    /// </summary>
    public class CalcControl : UserControl
    {
        private readonly string nr_pola;
        private readonly Document doc;
        private List<CalcClass> elements = new List<CalcClass>();
        private readonly TextBox mainBox = new TextBox();
        private readonly ListBox itemsList = new ListBox();
        private bool updating;

        public CalcControl(string nr_pola, Document doc)
        {
            this.nr_pola = nr_pola;
            this.doc = doc;
            mainBox.Dock = DockStyle.Top;
            mainBox.TextAlign = HorizontalAlignment.Right;
            mainBox.TextChanged += MainBox_TextChanged;
            itemsList.Dock = DockStyle.Fill;
            itemsList.IntegralHeight = false;
            Controls.Add(itemsList);
            Controls.Add(mainBox);
        }

        public List<CalcClass> DataSource
        {
            get { return elements; }
            set
            {
                elements = value ?? new List<CalcClass>();
                RefreshView();
            }
        }

        public bool ReadOnly
        {
            get { return mainBox.ReadOnly; }
            set { mainBox.ReadOnly = value; }
        }

        /// <summary>
        /// Sum of all elements. Setting it changes the main element so that the sum equals the
        /// given value.
        /// </summary>
        public decimal SumValue
        {
            get { return elements.Sum(e => e.Kwota); }
            set
            {
                CalcClass main = GetMain();
                decimal others = elements.Where(e => e != main).Sum(e => e.Kwota);
                main.Kwota = value - others;
                RefreshView();
            }
        }

        private CalcClass GetMain()
        {
            CalcClass main = elements.FirstOrDefault(e => e.Main);
            if (main == null)
            {
                main = new CalcClass() { GuidDoc = doc?.GuidDocument ?? string.Empty, NrPola = nr_pola, Main = true };
                elements.Insert(0, main);
            }
            return main;
        }

        /// <summary>
        /// Adds an element for a document and field, or renames the existing one.
        /// </summary>
        public void AddValue(string guidDoc, string opis, bool main, string nrPola)
        {
            CalcClass c = elements.FirstOrDefault(e => e.GuidDoc == guidDoc && e.NrPola == nrPola);
            if (c == null)
            {
                c = new CalcClass() { GuidDoc = guidDoc, NrPola = nrPola, Main = main };
                if (main)
                    elements.Insert(0, c);
                else
                    elements.Add(c);
            }
            c.Opis = opis;
            RefreshView();
        }

        /// <summary>
        /// Sets the amount of the element of a document and field, adding it when missing.
        /// </summary>
        public void SetValue(decimal v, string guidDoc, string nrPola)
        {
            CalcClass c = elements.FirstOrDefault(e => e.GuidDoc == guidDoc && e.NrPola == nrPola);
            if (c == null)
            {
                c = new CalcClass() { GuidDoc = guidDoc, NrPola = nrPola, Opis = nrPola };
                elements.Add(c);
            }
            c.Kwota = v;
            RefreshView();
        }

        public void RemoveValue(string guidDoc, string nrPola)
        {
            elements.RemoveAll(e => !e.Main && e.GuidDoc == guidDoc && e.NrPola == nrPola);
            RefreshView();
        }

        /// <summary>
        /// Drops the elements of documents that are no longer the main document or one of its
        /// attachments.
        /// </summary>
        public void RemoveValue(Document mainDoc)
        {
            if (mainDoc == null)
                return;
            HashSet<string> alive = new HashSet<string>(mainDoc.ChildDocuments.Select(d => d.GuidDocument));
            alive.Add(mainDoc.GuidDocument);
            elements.RemoveAll(e => !e.Main && !alive.Contains(e.GuidDoc));
            RefreshView();
        }

        public void SetFocus()
        {
            mainBox.Focus();
            mainBox.SelectAll();
        }

        private void MainBox_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            decimal v;
            string t = mainBox.Text.Replace(" ", "").Replace(",", ".");
            if (decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out v))
                GetMain().Kwota = v;
            else if (t.Length == 0)
                GetMain().Kwota = 0m;
            RefreshList();
        }

        private void RefreshView()
        {
            updating = true;
            try
            {
                CalcClass main = elements.FirstOrDefault(e => e.Main);
                mainBox.Text = (main?.Kwota ?? 0m).ToString("0.00", CultureInfo.CurrentCulture);
            }
            finally
            {
                updating = false;
            }
            RefreshList();
        }

        private void RefreshList()
        {
            itemsList.Items.Clear();
            foreach (CalcClass c in elements.Where(e => !e.Main))
                itemsList.Items.Add(string.Format(CultureInfo.CurrentCulture, "{0}: {1:0.00}", c.Opis, c.Kwota));
            itemsList.Items.Add(string.Format(CultureInfo.CurrentCulture, "Razem: {0:0.00}", SumValue));
        }
    }
}
