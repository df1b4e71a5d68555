/*
 * Bare Windows Forms control that only carries a field number string, which starts empty and can
 * be read or replaced freely.
 */
namespace Pity.Kreator.Inputs
{
    public class ControlPitEdit : System.Windows.Forms.Control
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
        public ControlPitEdit()
        {
        }
        #endregion CTOR
    }
}
