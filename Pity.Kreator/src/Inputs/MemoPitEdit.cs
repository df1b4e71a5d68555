/*
 * DevExpress memo editor that adds a NumerPola field number string, empty until assigned, while
 * leaving the editor's own behaviour unchanged.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace Pity.Kreator.Inputs
{
    public class MemoPitEdit : MemoEdit
    {
        #region Fields
        private string nr_pola = string.Empty;
        #endregion Fields

        #region Properties
        public string NumerPola
        {
            get { return nr_pola; }
            set { nr_pola = value; }
        }
        #endregion Properties

        #region CTOR
        public MemoPitEdit()
        {
        }
        #endregion CTOR
    }
}
