// Stands in for O2S.Components.PDFView4NET.PDFPageView: a control that shows one page of a
// PDFDocument as its background. Only the fit-to-width zoom is used.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace O2S.Components.PDFView4NET
{
    public enum PDFZoomMode
    {
        FitToViewWidth
    }

    public enum UserInteractiveWorkMode
    {
        None
    }

    public class PDFPageView : Panel
    {
        private PDFDocument document;
        private int pageNumber;

        public PDFPageView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public PDFDocument Document
        {
            get { return document; }
            set { document = value; Invalidate(); }
        }

        /// <summary>0-based index of the page shown.</summary>
        public int PageNumber
        {
            get { return pageNumber; }
            set { pageNumber = value; Invalidate(); }
        }

        public PDFZoomMode ZoomMode { get; set; } = PDFZoomMode.FitToViewWidth;

        public UserInteractiveWorkMode WorkMode { get; set; } = UserInteractiveWorkMode.None;

        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.Default;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (document == null || pageNumber < 0 || pageNumber >= document.Pages.Count)
                return;
            int width = ClientSize.Width;
            if (width <= 0)
                return;
            try
            {
                Bitmap bmp = document.Pages[pageNumber].GetImageForWidth(width);
                e.Graphics.SmoothingMode = SmoothingMode;
                e.Graphics.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
            }
            catch (Exception ex)
            {
                e.Graphics.DrawString(ex.Message, Font, Brushes.Red, 4, 4);
            }
        }
    }
}
