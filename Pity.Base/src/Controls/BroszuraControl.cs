using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Core;
using O2S.Components.PDFRender4NET;

namespace Pity.Base.Controls
{
    /// <summary>
    /// Read-only view of a brochure (the tax office's explanations to a form), a PDF from the
    /// program folder shown page under page. Pages are rendered the first time the view is shown.
    /// </summary>
    public class BroszuraControl : UserControl
    {
        private const double Dpi = 72;

        private readonly FlowLayoutPanel pagesPanel;
        private string pdfPath;
        private bool loaded;

        public BroszuraControl()
        {
            this.pagesPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                BackColor = Color.Gray
            };
            this.pagesPanel.Resize += (s, e) => FitPages();
            this.Controls.Add(this.pagesPanel);
        }

        /// <summary>
        /// Scales every page to the width of the view.
        /// </summary>
        private void FitPages()
        {
            int width = Math.Max(50, this.pagesPanel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 12);
            foreach (PictureBox page in this.pagesPanel.Controls.OfType<PictureBox>())
            {
                if (page.Image != null)
                    page.Size = new Size(width, width * page.Image.Height / page.Image.Width);
            }
        }

        /// <summary>
        /// Sets the brochure to show; the path is relative to the program folder.
        /// </summary>
        public void LoadPdf(string path)
        {
            this.pdfPath = Path.IsPathRooted(path) ? path : Path.Combine(Constants.APP_PATH, path);
            this.loaded = false;
            this.pagesPanel.Controls.Clear();
            if (this.Visible && this.IsHandleCreated)
                RenderPages();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible && !this.loaded && this.pdfPath != null)
                RenderPages();
        }

        private void RenderPages()
        {
            this.loaded = true;
            try
            {
                using (PDFFile pdf = PDFFile.Open(this.pdfPath))
                {
                    for (int i = 0; i < pdf.PageCount; i++)
                    {
                        Image image = pdf.GetPageImage(i, Dpi);
                        this.pagesPanel.Controls.Add(new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.Zoom, Margin = new Padding(6) });
                    }
                    FitPages();
                }
            }
            catch (Exception ex)
            {
                this.pagesPanel.Controls.Add(new System.Windows.Forms.Label
                {
                    AutoSize = true,
                    ForeColor = Color.White,
                    Text = "Nie można wyświetlić broszury " + Path.GetFileName(this.pdfPath) + ": " + ex.Message
                });
            }
        }
    }
}
