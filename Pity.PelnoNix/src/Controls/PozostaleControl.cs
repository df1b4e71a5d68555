/*
 * Shows a two-column table with captions in a fixed 200-pixel column and values in the rest.
 * SetDane rebuilds the table on each call: it clears the controls, row styles and row count, then
 * adds thirteen rows in a fixed order. Values go into read-only text boxes, bools are shown as
 * Tak/Nie, and only the remarks are multi-line.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PitDB.Model;

namespace Pity.PelnoNix.Controls
{
    /// <summary>
    /// The remaining data of an online set: the user, the 1.5% beneficiary, the tax office and
    /// the options chosen on the service, with the user's remarks.
    /// </summary>
    public class PozostaleControl : XtraUserControl
    {
        private readonly TableLayoutPanel table;

        public PozostaleControl()
        {
            table = new TableLayoutPanel()
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                ColumnCount = 2,
                Padding = new Padding(8)
            };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Controls.Add(table);
        }

        public void SetDane(ZestawOnline zestaw)
        {
            // Layout is suspended while the rows are rebuilt, so the table is laid out once at
            // ResumeLayout rather than after each added control.
            table.SuspendLayout();
            table.Controls.Clear();
            table.RowStyles.Clear();
            // Resetting RowCount to 0 makes AddRow number the new rows from 0.
            table.RowCount = 0;
            AddRow("Nazwa zestawu", zestaw.Nazwa, false);
            AddRow("E-mail użytkownika", zestaw.UserEmail, false);
            AddRow("Identyfikator użytkownika", zestaw.UserId, false);
            // Formatted with two decimals in the current culture.
            AddRow("Kwota przychodu", zestaw.KwotaPrzychodu.ToString("N2"), false);
            AddRow("Rozliczenie wspólne", TakNie(zestaw.RozliczenieWspolne), false);
            AddRow("Wysyłka e-Deklaracji", TakNie(zestaw.SendEdeklaracje), false);
            AddRow("Wysyłka e-mail", TakNie(zestaw.SendMail), false);
            AddRow("Faktura VAT", TakNie(zestaw.Fvat), false);
            AddRow("Urząd skarbowy", zestaw.UrzadSakrbowy, false);
            AddRow("KRS organizacji OPP", zestaw.Krs, false);
            AddRow("Cel szczegółowy", zestaw.CelSzczegolowy, false);
            AddRow("Zgoda na podanie danych OPP", TakNie(zestaw.ZgodaOpp), false);
            AddRow("Uwagi", zestaw.Uwagi, true);
            table.ResumeLayout();
        }

        private void AddRow(string caption, string value, bool multiline)
        {
            // A multi-line row anchors its caption to the top, so it lines up with the top of the
            // tall box.
            var label = new LabelControl() { Text = caption, AutoSize = true, Anchor = multiline ? AnchorStyles.Left | AnchorStyles.Top : AnchorStyles.Left };
            // Line endings are normalised: \r\n first becomes \n, then every \n becomes
            // Environment.NewLine. Replacing \n alone would turn \r\n into \r\r\n.
            var edit = new TextBox()
            {
                Text = (value ?? string.Empty).Replace("\r\n", "\n").Replace("\n", Environment.NewLine),
                ReadOnly = true,
                Multiline = multiline,
                ScrollBars = multiline ? ScrollBars.Vertical : ScrollBars.None,
                Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top
            };
            if (multiline)
            {
                // Single-line boxes keep their default height.
                edit.Height = 120;
            }
            // The post-increment yields the index of the new row and grows RowCount, and AutoSize
            // lets the row fit its tallest control.
            int row = table.RowCount++;
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.Controls.Add(label, 0, row);
            table.Controls.Add(edit, 1, row);
        }

        private static string TakNie(bool value)
        {
            return value ? "Tak" : "Nie";
        }
    }
}
