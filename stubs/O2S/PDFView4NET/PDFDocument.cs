// Stands in for O2S.Components.PDFView4NET.PDFDocument / PDFPage: a loaded PDF whose pages can
// be converted to images. Page indexes are 0-based.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace O2S.Components.PDFView4NET
{
    public class PDFDocument : IDisposable
    {
        private readonly List<PDFPage> pages = new List<PDFPage>();

        public string FilePath { get; private set; }

        public PDFPageCollection Pages { get; }

        public PDFDocument()
        {
            Pages = new PDFPageCollection(pages);
        }

        public void Load(string path)
        {
            FilePath = PdfTools.ResolvePath(path);
            pages.Clear();
            SizeF[] sizes = PdfTools.ReadPageSizes(FilePath);
            for (int i = 0; i < sizes.Length; i++)
                pages.Add(new PDFPage(this, i, sizes[i]));
        }

        public void Dispose()
        {
            foreach (PDFPage p in pages)
                p.ClearCache();
        }
    }

    public class PDFPageCollection
    {
        private readonly List<PDFPage> pages;

        internal PDFPageCollection(List<PDFPage> pages)
        {
            this.pages = pages;
        }

        public int Count
        {
            get { return pages.Count; }
        }

        public PDFPage this[int index]
        {
            get { return pages[index]; }
        }
    }

    public class PDFPage
    {
        private readonly PDFDocument document;
        private readonly Dictionary<int, Bitmap> cache = new Dictionary<int, Bitmap>();

        internal PDFPage(PDFDocument document, int index, SizeF size)
        {
            this.document = document;
            Index = index;
            Width = size.Width;
            Height = size.Height;
        }

        public int Index { get; }

        /// <summary>Page width in points.</summary>
        public double Width { get; }

        /// <summary>Page height in points.</summary>
        public double Height { get; }

        public Image ConvertToImage(int dpi)
        {
            return PdfTools.RenderPage(document.FilePath, Index, dpi, 0);
        }

        /// <summary>
        /// The page scaled to a pixel width. Renderings are kept per width (a page is shown both
        /// full size and as a thumbnail); only a few widths are kept.
        /// </summary>
        internal Bitmap GetImageForWidth(int width)
        {
            Bitmap bmp;
            if (!cache.TryGetValue(width, out bmp))
            {
                if (cache.Count >= 3)
                    ClearCache();
                bmp = PdfTools.RenderPage(document.FilePath, Index, 0, width);
                cache[width] = bmp;
            }
            return bmp;
        }

        internal void ClearCache()
        {
            foreach (Bitmap b in cache.Values)
                b.Dispose();
            cache.Clear();
        }
    }
}
