using System.ComponentModel;
using System.Windows.Forms;

namespace Pit.Controls
{
    /// <summary>
    /// Wizard of the program's assistants. Finish closes the owning dialog with DialogResult.OK,
    /// Cancel with DialogResult.Cancel; the button captions are Polish.
    /// </summary>
    public class PitWizardControl : DevExpress.XtraWizard.WizardControl
    {
        public PitWizardControl()
        {
            this.NextText = "Dalej >";
            this.PreviousText = "< Wstecz";
            this.FinishText = "Zakończ";
            this.CancelText = "Anuluj";
            this.FinishClick += PitWizardControl_FinishClick;
            this.CancelClick += PitWizardControl_CancelClick;
        }

        private void PitWizardControl_FinishClick(object sender, CancelEventArgs e)
        {
            Form form = this.FindForm();
            if (form != null)
                form.DialogResult = DialogResult.OK;
        }

        private void PitWizardControl_CancelClick(object sender, CancelEventArgs e)
        {
            Form form = this.FindForm();
            if (form != null)
                form.DialogResult = DialogResult.Cancel;
        }
    }
}
