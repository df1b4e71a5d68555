using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base.CommonControls
{
    /// <summary>
    /// Print preview window of the program: opened maximised, the page fitted to the window and
    /// drawn with smoothed text.
    /// </summary>
    public class MyPrintPreviewDialog : PrintPreviewDialog
    {
        public MyPrintPreviewDialog()
        {
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new Size(900, 1000);
            this.WindowState = FormWindowState.Maximized;
            this.ShowIcon = false;
            this.UseAntiAlias = true;
            this.PrintPreviewControl.AutoZoom = true;
        }
    }
}
