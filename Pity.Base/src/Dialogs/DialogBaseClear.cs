using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using PitScan.Business;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Base of the dialogs that bring their own buttons (wizards, pickers): no button strip, only
    /// the error provider and the application context.
    /// </summary>
    public class DialogBaseClear : XtraForm
    {
        protected DXErrorProvider m_errorProvider;

        /// <summary>
        /// Application context (database session) of the caller.
        /// </summary>
        public ContextApp Context { get; set; }

        public DialogBaseClear()
        {
            this.m_errorProvider = new DXErrorProvider();
            this.m_errorProvider.ContainerControl = this;
            this.Font = new Font("Open Sans", 9F);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
        }
    }
}
