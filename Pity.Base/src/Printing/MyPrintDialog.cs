using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Pity.Base.Printing
{
    /// <summary>
    /// Print dialog of the forms: printer, page range, even/odd pages, scale and which elements
    /// to print (form and fields, form only, fields only), with a print preview.
    /// </summary>
    public class MyPrintDialog : Form
    {
        private PrintDocument document;
        /// <summary>
        /// These defaults apply until Document is set.
        /// </summary>
        private PrinterSettings printerSettings = new PrinterSettings();

        private readonly ComboBox printerCombo = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly NumericUpDown fromPage = new NumericUpDown() { Minimum = 1 };
        private readonly NumericUpDown toPage = new NumericUpDown() { Minimum = 1 };
        private readonly ComboBox pagesCombo = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox elementsCombo = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly NumericUpDown scaleBox = new NumericUpDown() { DecimalPlaces = 2, Increment = 0.05m, Minimum = 0.1m, Maximum = 3m, Value = 1m };

        public MyPrintDialog()
        {
            Text = "Drukowanie - ";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(420, 250);

            pagesCombo.Items.AddRange(new object[] { "Wszystkie strony", "Tylko parzyste", "Tylko nieparzyste" });
            pagesCombo.SelectedIndex = 0;
            elementsCombo.Items.AddRange(new object[] { "Formularz i dane", "Tylko formularz", "Tylko dane" });
            elementsCombo.SelectedIndex = 0;
            try
            {
                foreach (string name in PrinterSettings.InstalledPrinters)
                    printerCombo.Items.Add(name);
            }
            catch (Exception)
            {
                // No printing system: the list stays empty and the preview is still available.
            }

            AddRow("Drukarka:", printerCombo, 15);
            AddRow("Od strony:", fromPage, 50);
            AddRow("Do strony:", toPage, 85);
            AddRow("Strony:", pagesCombo, 120);
            AddRow("Elementy:", elementsCombo, 155);
            AddRow("Skala:", scaleBox, 190);

            Button preview = new Button() { Text = "Podgląd", Location = new Point(15, 220), Width = 90 };
            Button ok = new Button() { Text = "Drukuj", Location = new Point(225, 220), Width = 90, DialogResult = DialogResult.OK };
            Button cancel = new Button() { Text = "Anuluj", Location = new Point(320, 220), Width = 90, DialogResult = DialogResult.Cancel };
            preview.Click += Preview_Click;
            Controls.Add(preview);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void AddRow(string label, Control c, int y)
        {
            Controls.Add(new Label() { Text = label, Location = new Point(15, y + 3), Width = 90 });
            c.Location = new Point(110, y);
            c.Width = 300;
            Controls.Add(c);
        }

        /// <summary>
        /// Receives the chosen scale and elements when the dialog closes with OK.
        /// </summary>
        public PrintingClass PrintingClass { get; set; }

        /// <summary>
        /// The document to print; its printer settings become the dialog's.
        /// </summary>
        public PrintDocument Document
        {
            get { return document; }
            set
            {
                // The document's own PrinterSettings object is shared, so ApplySettings writes
                // straight into the document.
                document = value;
                if (document != null)
                    printerSettings = document.PrinterSettings;
            }
        }

        public PrinterSettings PrinterSettings
        {
            get { return printerSettings; }
            set
            {
                printerSettings = value;
                if (document != null)
                    document.PrinterSettings = value;
            }
        }

        public bool TylkoParzyste
        {
            // Indices follow the pagesCombo order: 0 all pages, 1 even, 2 odd.
            get { return pagesCombo.SelectedIndex == 1; }
        }

        public bool TylkoNieparzyste
        {
            get { return pagesCombo.SelectedIndex == 2; }
        }

        /// <summary>
        /// This runs on show, so Document and PrintingClass assigned after construction are picked
        /// up.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The maximum is at least 1 to match the boxes' Minimum, and it is set before Value.
            // NumericUpDown throws when Value falls outside Minimum..Maximum, so MaximumPage 0
            // gives max 1 and both boxes 1.
            int max = Math.Max(1, printerSettings.MaximumPage);
            fromPage.Maximum = max;
            toPage.Maximum = max;
            fromPage.Value = Math.Min(max, Math.Max(1, printerSettings.FromPage));
            toPage.Value = Math.Min(max, Math.Max(1, printerSettings.ToPage));
            // A printer is preselected only when its name is in the list. Otherwise nothing is
            // selected and ApplySettings keeps the current PrinterName.
            int idx = printerCombo.Items.IndexOf(printerSettings.PrinterName);
            if (idx >= 0)
                printerCombo.SelectedIndex = idx;
            if (PrintingClass != null)
            {
                // The scale is clamped to 0.1–3, and the element index to 0–2 for the three
                // entries.
                scaleBox.Value = Math.Min(scaleBox.Maximum, Math.Max(scaleBox.Minimum, (decimal)PrintingClass.scale));
                elementsCombo.SelectedIndex = Math.Max(0, Math.Min(2, PrintingClass.elementy));
            }
        }

        /// <summary>
        /// Copies the choices into the printer settings and the printing object.
        /// </summary>
        private void ApplySettings()
        {
            if (printerCombo.SelectedItem != null)
                printerSettings.PrinterName = printerCombo.SelectedItem.ToString();
            // From never exceeds To: from 5 and to 3 give FromPage 3 and ToPage 3.
            printerSettings.FromPage = (int)Math.Min(fromPage.Value, toPage.Value);
            printerSettings.ToPage = (int)toPage.Value;
            if (PrintingClass != null)
            {
                PrintingClass.scale = (float)scaleBox.Value;
                PrintingClass.elementy = elementsCombo.SelectedIndex;
                PrintingClass.tylkoParzyste = TylkoParzyste;
                PrintingClass.tylkoNieparzyste = TylkoNieparzyste;
                // The page index is zero-based, so FromPage 3 gives m_currentPageIndex 2.
                PrintingClass.m_currentPageIndex = printerSettings.FromPage - 1;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Choices are applied only on OK. A preview also applies them, so Cancel after a
            // preview does not undo them.
            if (DialogResult == DialogResult.OK)
                ApplySettings();
            base.OnFormClosing(e);
        }

        private void Preview_Click(object sender, EventArgs e)
        {
            // Without a document there is nothing to preview.
            if (document == null)
                return;
            // The preview renders with the current choices.
            ApplySettings();
            // The preview puts its own controller into the document; Drukuj afterwards prints through the printer's.
            PrintController controller = document.PrintController;
            using (PrintPreviewDialog preview = new PrintPreviewDialog() { Document = document, Width = 900, Height = 1000 })
            {
                preview.ShowDialog(this);
            }
            document.PrintController = controller;
        }
    }
}
