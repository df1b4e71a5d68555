using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Pity.Base.CommonControls
{
    /// <summary>
    /// Prints straight to the printer while a small window shows the page being printed and lets
    /// the user cancel. It wraps the status controller rather than deriving from it, so a print
    /// preview still puts its own controller in place.
    /// </summary>
    public class PrintControllerWithStatus : PrintController
    {
        private readonly PrintControllerWithStatusDialog controller =
            new PrintControllerWithStatusDialog(new StandardPrintController(), "Drukowanie");

        public override void OnStartPrint(PrintDocument document, PrintEventArgs e)
        {
            controller.OnStartPrint(document, e);
        }

        public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
        {
            return controller.OnStartPage(document, e);
        }

        public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
        {
            controller.OnEndPage(document, e);
        }

        public override void OnEndPrint(PrintDocument document, PrintEventArgs e)
        {
            controller.OnEndPrint(document, e);
        }
    }
}
