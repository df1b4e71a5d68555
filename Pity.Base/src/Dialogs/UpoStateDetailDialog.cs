/*
 * Shows the details of one sent set and lets the user save its receipt to PDF or print it. SetRow
 * stores the set in the zestaw field and fills the list through StatusZestawuDialog.FillDetails.
 * It enables both buttons only when the receipt is marked as downloaded and its text is present.
 * The click handlers read that field at click time, so they act on the set passed to the latest
 * SetRow call.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Classes;
using PitDB.Model;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Details of a sent set (reference number, gate status, receipt) with saving and printing of
    /// its receipt.
    /// </summary>
    public class UpoStateDetailDialog : DialogBase
    {
        private readonly ListView detailsList;
        private readonly SimpleButton zapiszButton;
        private readonly SimpleButton drukujButton;
        private Zestaw zestaw;

        public UpoStateDetailDialog()
        {
            this.detailsList = StatusZestawuDialog.CreateDetailsList();
            this.zapiszButton = new SimpleButton { Text = "Zapisz UPO do PDF", Size = new Size(160, 30), Location = new Point(8, 8) };
            this.drukujButton = new SimpleButton { Text = "Drukuj UPO", Size = new Size(120, 30), Location = new Point(176, 8) };
            this.zapiszButton.Click += (s, e) => UpoFunctions.ZapiszDoPdf(this.zestaw, this.Context);
            this.drukujButton.Click += (s, e) => UpoFunctions.DrukujUPO(this.zestaw);
            var toolPanel = new Panel { Dock = DockStyle.Top, Height = 46 };
            toolPanel.Controls.Add(this.zapiszButton);
            toolPanel.Controls.Add(this.drukujButton);

            this.Text = "Status deklaracji i UPO";
            this.ClientSize = new Size(560, 400);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.OkButtonVisible = false;
            this.AnulujButtonText = "ZAMKNIJ";
            this.Controls.Add(this.detailsList);
            this.Controls.Add(toolPanel);
            // The list is moved to index 0 last, so it is in front and the tool panel sits at
            // index 1. Docking is laid out from the highest index down, so the top panel claims
            // its strip first.
            this.Controls.SetChildIndex(toolPanel, 0);
            this.Controls.SetChildIndex(this.detailsList, 0);
        }

        /// <summary>
        /// Shows the given set; the receipt buttons are enabled once its receipt was downloaded.
        /// </summary>
        public void SetRow(Zestaw zestaw)
        {
            this.zestaw = zestaw;
            StatusZestawuDialog.FillDetails(this.detailsList, zestaw);
            // A null set disables both buttons.
            bool upo = zestaw != null && zestaw.CzypobranoUpo && !string.IsNullOrEmpty(zestaw.Upo);
            this.zapiszButton.Enabled = upo;
            this.drukujButton.Enabled = upo;
        }
    }
}
