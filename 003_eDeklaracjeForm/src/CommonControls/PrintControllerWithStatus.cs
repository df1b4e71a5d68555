using System.Drawing.Printing;
using System.Windows.Forms;

namespace Pity.Base.CommonControls
{
    /// <summary>
    /// Prints straight to the printer while a small window shows the page being printed and lets
    /// the user cancel.
    /// </summary>
    public class PrintControllerWithStatus : PrintControllerWithStatusDialog
    {
        public PrintControllerWithStatus()
            : base(new StandardPrintController(), "Drukowanie")
        {
        }
    }
}
