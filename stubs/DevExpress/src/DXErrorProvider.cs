// Stands in for the DevExpress.XtraEditors.DXErrorProvider part of the DevExpress WinForms library: an error icon
// with a message beside an invalid control.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Shows an error icon beside a control; an empty message clears it.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider()
        {
            BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        public DXErrorProvider(IContainer container) : base(container)
        {
            BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        public void SetError(Control control, string errorText, ErrorType errorType) => SetError(control, errorType == ErrorType.None ? string.Empty : errorText);

        public void ClearErrors() => Clear();
    }
}
