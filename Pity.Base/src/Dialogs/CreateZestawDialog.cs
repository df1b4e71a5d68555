using System.Drawing;
using System.Windows.Forms;
using Pity.Base.Controls;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Dialog around CreateZestawControl: a new set, a correction of a saved one, or forms added
    /// to the open set. OK is accepted when the control's checks pass.
    /// </summary>
    public class CreateZestawDialog : DialogBase
    {
        public CreateZestawControl createControl;

        public CreateZestawDialog()
        {
            this.createControl = new CreateZestawControl { Dock = DockStyle.Fill, Name = "createControl" };
            this.Text = "Nowy zestaw";
            this.OkButtonText = "UTWÓRZ";
            this.ClientSize = new Size(960, 505);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Controls.Add(this.createControl);
            this.Controls.SetChildIndex(this.createControl, 0);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (this.createControl.Context == null)
                this.createControl.Context = this.Context;
            if (!this.createControl.ValidateItems() || !this.createControl.ValidateData())
                return;
            this.DialogResult = DialogResult.OK;
        }
    }
}
