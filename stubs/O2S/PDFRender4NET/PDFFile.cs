// Stands in for O2S.Components.PDFRender4NET.PDFFile: a PDF file opened for rendering its pages
// to images. Page indexes are 0-based.
using System;
using System.Drawing;

namespace O2S.Components.PDFRender4NET
{
    public class PDFFile : IDisposable
    {
        private readonly string path;
        private readonly SizeF[] pageSizes;

        private PDFFile(string path)
        {
            this.path = path;
            pageSizes = PdfTools.ReadPageSizes(path);
        }

        public static PDFFile Open(string path)
        {
            return new PDFFile(PdfTools.ResolvePath(path));
        }

        public string SerialNumber { get; set; }

        public int PageCount
        {
            get { return pageSizes.Length; }
        }

        /// <summary>
        /// Renders page pageIndex (0 is the first page) at the given resolution.
        /// </summary>
        public Image GetPageImage(int pageIndex, double dpi)
        {
            if (pageIndex < 0 || pageIndex >= PageCount)
                throw new ArgumentOutOfRangeException(nameof(pageIndex));
            return PdfTools.RenderPage(path, pageIndex, dpi, 0);
        }

        public void Dispose()
        {
        }
    }
}
