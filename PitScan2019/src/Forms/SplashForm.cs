using System.Drawing;
using System.Windows.Forms;
using Common.Core;
using DevExpress.XtraSplashScreen;

namespace PitScan2019.Forms
{
    /// <summary>
    /// Shown while the main window starts; closed when the main window appears. The start-up
    /// work keeps the message loop busy, so the form draws everything itself in one paint.
    /// </summary>
    public class SplashForm : SplashScreen
    {
        private readonly Image logo = global::PitScan2019.Properties.Resources.logo_1;
        private readonly Font nameFont = new Font("Open Sans", 16F, FontStyle.Bold);
        private readonly Font infoFont = new Font("Open Sans", 9F);

        public SplashForm()
        {
            BackColor = Color.FromArgb(40, 84, 131);
            ClientSize = new Size(420, 200);
            Name = "SplashForm";
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawImage(logo, 20, 20, logo.Width, logo.Height);
            TextRenderer.DrawText(e.Graphics, Constants.PROGRAM_NAME, nameFont, new Point(20, 90), Color.White);
            TextRenderer.DrawText(e.Graphics, "Wersja " + Application.ProductVersion + "\nUruchamianie programu...", infoFont,
                new Rectangle(20, 130, 380, 50), Color.White, TextFormatFlags.Left | TextFormatFlags.WordBreak);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                nameFont.Dispose();
                infoFont.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
