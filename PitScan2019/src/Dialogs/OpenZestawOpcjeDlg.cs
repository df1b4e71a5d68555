/*
 * Choice dialog for opening a set that was already sent and has a receipt. Its three radio buttons
 * map to the OtworzTyp values, with the correction preselected, and the caller reads WybranaOpcja
 * after the dialog ends with OK.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Dialogs;

namespace Common.Core.UI.Dialogs
{
    /// <summary>
    /// What to do with a set whose receipt (UPO) was already downloaded.
    /// </summary>
    public enum OtworzTyp
    {
        /// <summary>A new correction set built from the sent one.</summary>
        Korekta,
        /// <summary>A copy of the set, saved under a new name, without its receipt.</summary>
        Kopia,
        /// <summary>The sent set itself, read-only.</summary>
        NewValue
    }

    /// <summary>
    /// Asked when the user opens a set that was already sent and confirmed by a receipt.
    /// </summary>
    public class OpenZestawOpcjeDlg : DialogBase
    {
        private PanelControl contentPanel;
        private LabelControl infoLabel;
        private RadioButton korektaRadio;
        private RadioButton kopiaRadio;
        private RadioButton otworzRadio;

        /// <summary>
        /// The radios are checked in order, and when neither of the first two is checked the result
        /// is NewValue, so the read-only option needs no test of its own.
        /// </summary>
        public OtworzTyp WybranaOpcja
        {
            get
            {
                if (korektaRadio.Checked)
                    return OtworzTyp.Korekta;
                if (kopiaRadio.Checked)
                    return OtworzTyp.Kopia;
                return OtworzTyp.NewValue;
            }
        }

        public OpenZestawOpcjeDlg()
        {
            InitializeComponent();
            OkButtonText = "DALEJ";
        }

        /// <summary>
        /// No validation is needed before OK, because the getter turns any radio state into a
        /// value.
        /// </summary>
        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            contentPanel = new PanelControl();
            infoLabel = new LabelControl();
            korektaRadio = new RadioButton();
            kopiaRadio = new RadioButton();
            otworzRadio = new RadioButton();
            contentPanel.SuspendLayout();
            SuspendLayout();
            // 
            // contentPanel
            // 
            contentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            contentPanel.Controls.Add(infoLabel);
            contentPanel.Controls.Add(korektaRadio);
            contentPanel.Controls.Add(kopiaRadio);
            contentPanel.Controls.Add(otworzRadio);
            contentPanel.Dock = DockStyle.Fill;
            // 
            // infoLabel
            // 
            infoLabel.AutoSizeMode = LabelAutoSizeMode.None;
            infoLabel.Location = new Point(16, 16);
            infoLabel.Size = new Size(408, 40);
            infoLabel.Text = "Ten zestaw został wysłany i pobrano dla niego UPO. Wybierz, co chcesz zrobić:";
            // 
            // korektaRadio
            // 
            korektaRadio.Checked = true;
            korektaRadio.Location = new Point(16, 64);
            korektaRadio.Size = new Size(408, 24);
            korektaRadio.Text = "Utwórz korektę zestawu";
            // 
            // kopiaRadio
            // 
            kopiaRadio.Location = new Point(16, 94);
            kopiaRadio.Size = new Size(408, 24);
            kopiaRadio.Text = "Utwórz kopię zestawu";
            // 
            // otworzRadio
            // 
            otworzRadio.Location = new Point(16, 124);
            otworzRadio.Size = new Size(408, 24);
            otworzRadio.Text = "Otwórz wysłany zestaw (tylko do odczytu)";
            // 
            // OpenZestawOpcjeDlg
            // 
            ClientSize = new Size(440, 235);
            Controls.Add(contentPanel);
            contentPanel.BringToFront();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "OpenZestawOpcjeDlg";
            Text = "Otwieranie zestawu";
            contentPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
