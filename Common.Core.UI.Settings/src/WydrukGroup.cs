/*
 * Edits the printer name and duplex mode of a PrinterOption. LoadGroup rebuilds the printer list
 * and selects the stored values, and SaveGroup writes the selection back. The duplex combo items
 * and the DUPLEX array match by position, so item i stands for DUPLEX[i].
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Printing;

namespace Common.Core.UI.Settings
{
    /// <summary>
    /// Printing of the forms: the printer the print dialog starts with and its duplex mode.
    /// </summary>
    public class WydrukGroup : BaseGroup
    {
        /// <summary>
        /// Duplex choices in list order; -1 lets printing use its own default.
        /// </summary>
        private static readonly int[] DUPLEX = { -1, (int)Duplex.Simplex, (int)Duplex.Vertical, (int)Duplex.Horizontal };

        private Panel contentPanel;
        private LabelControl printerLabel;
        private ComboBox printerCombo;
        private LabelControl duplexLabel;
        private ComboBox duplexCombo;

        public WydrukGroup()
        {
            InitializeComponent();
            Title = "Wydruk formularzy";
        }

        public void LoadGroup(PrinterOption option)
        {
            printerCombo.Items.Clear();
            // The empty first item stands for the system default printer, as the label above the
            // list says.
            printerCombo.Items.Add(string.Empty);
            try
            {
                foreach (string printer in PrinterSettings.InstalledPrinters)
                    printerCombo.Items.Add(printer);
            }
            catch
            {
                // No printing system: only the system default printer can be used.
            }
            string printer_name = option.DefaultPrinterName ?? string.Empty;
            // A stored printer that is not in the installed list is appended, so it can still be
            // selected and is saved back unchanged.
            if (!printerCombo.Items.Contains(printer_name))
                printerCombo.Items.Add(printer_name);
            printerCombo.SelectedItem = printer_name;

            int index = System.Array.IndexOf(DUPLEX, option.DefaultPrinterDuplex);
            // A stored duplex value missing from DUPLEX falls back to index 0; for example, 99
            // selects the first item, and saving then stores -1.
            duplexCombo.SelectedIndex = index < 0 ? 0 : index;
        }

        public void SaveGroup(PrinterOption option)
        {
            option.DefaultPrinterName = (string)printerCombo.SelectedItem ?? string.Empty;
            option.DefaultPrinterDuplex = DUPLEX[duplexCombo.SelectedIndex];
        }

        private void InitializeComponent()
        {
            contentPanel = new Panel();
            printerLabel = new LabelControl();
            printerCombo = new ComboBox();
            duplexLabel = new LabelControl();
            duplexCombo = new ComboBox();
            contentPanel.SuspendLayout();
            SuspendLayout();
            // 
            // contentPanel
            // 
            contentPanel.Controls.Add(printerLabel);
            contentPanel.Controls.Add(printerCombo);
            contentPanel.Controls.Add(duplexLabel);
            contentPanel.Controls.Add(duplexCombo);
            contentPanel.Dock = DockStyle.Fill;
            // 
            // printerLabel
            // 
            printerLabel.Location = new Point(12, 12);
            printerLabel.Text = "Drukarka (puste pole: drukarka domyślna systemu):";
            // 
            // printerCombo
            // 
            printerCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            printerCombo.Location = new Point(12, 32);
            printerCombo.Size = new Size(472, 24);
            // 
            // duplexLabel
            // 
            duplexLabel.Location = new Point(12, 68);
            duplexLabel.Text = "Drukowanie dwustronne:";
            // 
            // duplexCombo
            // 
            duplexCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            duplexCombo.Items.AddRange(new object[] { "Domyślne", "Jednostronnie", "Dwustronnie, wzdłuż dłuższej krawędzi", "Dwustronnie, wzdłuż krótszej krawędzi" });
            duplexCombo.Location = new Point(12, 88);
            duplexCombo.Size = new Size(472, 24);
            // 
            // WydrukGroup
            // 
            Controls.Add(contentPanel);
            Controls.SetChildIndex(contentPanel, 0);
            Name = "WydrukGroup";
            contentPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
