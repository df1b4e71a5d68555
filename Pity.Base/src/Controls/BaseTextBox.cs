/*
 * Creates a DevExpress error provider at construction and exposes it to subclasses through a
 * protected field.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pity.Base.Controls
{
    public class BaseTextBox : TextEdit
    {
        protected DXErrorProvider m_err;

        public BaseTextBox()
        {
            m_err = new DXErrorProvider();
        }
    }
}
