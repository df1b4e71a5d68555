using DevExpress.XtraEditors;

namespace Pity.Kreator.Inputs
{
    /// <summary>
    /// Text editor tagged with the number of the form field it fills.
    /// </summary>
    public class TextPitEdit : TextEdit
    {
        private string nr_pola = string.Empty;

        public string NumerPola
        {
            get { return nr_pola; }
            set { nr_pola = value ?? string.Empty; }
        }
    }
}
