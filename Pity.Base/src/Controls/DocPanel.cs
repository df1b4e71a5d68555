using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using O2S.Components.PDFView4NET;
using Pity.Base.Documents;

namespace Pity.Base.Controls
{
    /// <summary>
    /// One document tab: the pages of the form, drawn over the form's PDF, in m_panelView, and
    /// their thumbnails in m_panelPreview. A click on a thumbnail scrolls the view to that point,
    /// and scrolling the view marks the visible part on the thumbnails.
    /// </summary>
    public class DocPanel : UserControl
    {
        const int PAGE_MARGIN = 20;
        const int PAGE_HEADER_HEIGHT = 25;
        const int SIDE_MARGIN = 10;
        const int PREVIEW_WIDTH = 160;

        public DocumentPanel m_panelView;
        public DocumentPanel m_panelPreview;
        private readonly Splitter m_splitter;
        private Document m_document;
        private PDFDocument m_pdf;

        public Document Document
        {
            get { return m_document; }
        }

        public DocPanel()
        {
            m_panelView = new DocumentPanel() { Name = "m_panelView", Dock = DockStyle.Fill, BackColor = Color.Gray, TabStop = true };
            m_panelPreview = new DocumentPanel() { Name = "m_panelPreview", Dock = DockStyle.Right, Width = PREVIEW_WIDTH, BackColor = Color.DarkGray, PageCaptionFontSize = 10 };
            m_splitter = new Splitter() { Dock = DockStyle.Right };

            Controls.Add(m_panelView);
            Controls.Add(m_splitter);
            Controls.Add(m_panelPreview);

            m_panelView.DocumentScroll += PanelView_DocumentScroll;
            m_panelPreview.DocumentThumbClick += PanelPreview_DocumentThumbClick;
            m_panelView.Resize += (s, e) => LayoutPages(m_panelView);
            m_panelPreview.Resize += (s, e) => LayoutPages(m_panelPreview);
        }

        /// <summary>
        /// Opens the document's form PDF and builds one editable page panel and one thumbnail per
        /// page of the document; page N of the document shows page N of the PDF.
        /// </summary>
        public void SetDocument(Document doc)
        {
            m_document = doc;
            m_panelView.Document = doc;
            m_panelPreview.Document = doc;
            m_panelView.Controls.Clear();
            m_panelPreview.Controls.Clear();

            m_pdf = new PDFDocument();
            try
            {
                m_pdf.Load(doc.GetSrcPdfPath());
            }
            catch (FileNotFoundException)
            {
                // Without the form file the fields are still drawn and edited on a blank page.
                m_pdf = null;
            }

            foreach (Page page in doc.Pages)
            {
                PagePanel view = new PagePanel(true, m_pdf);
                view.SetPage(page);
                page.SetPagePanel(view);
                m_panelView.Controls.Add(view);

                PagePanel thumb = new PagePanel(false, m_pdf);
                thumb.SetPage(page);
                page.SetPagePanelPreview(thumb);
                m_panelPreview.Controls.Add(thumb);
            }

            LayoutPages(m_panelView);
            LayoutPages(m_panelPreview);
        }

        /// <summary>
        /// Stacks the pages at the panel's width, each under its caption line, as
        /// DocumentPanel.ScrollToPagePoint expects.
        /// </summary>
        private void LayoutPages(DocumentPanel panel)
        {
            if (panel.Controls.Count == 0)
                return;
            int width = panel.ClientSize.Width - 2 * SIDE_MARGIN - SystemInformation.VerticalScrollBarWidth;
            if (width < 50)
                width = 50;

            Point scroll = panel.AutoScrollPosition;
            panel.SuspendLayout();
            int y = PAGE_HEADER_HEIGHT;
            foreach (Control c in panel.Controls)
            {
                PagePanel pp = (PagePanel)c;
                pp.Width = width;
                pp.Location = new Point(SIDE_MARGIN + scroll.X, y + scroll.Y);
                pp.Initialize();
                y += pp.Height + PAGE_MARGIN;
            }
            panel.ResumeLayout(true);
            panel.Invalidate();
        }

        private void PanelPreview_DocumentThumbClick(float percent, int page)
        {
            m_panelView.ScrollToPagePoint(percent, page);
        }

        /// <summary>
        /// Marks on each thumbnail the part of its page that is visible in the view.
        /// </summary>
        private void PanelView_DocumentScroll(List<int> visiblePages, List<Rectangle> visibleRects)
        {
            for (int i = 0; i < m_panelPreview.Controls.Count; i++)
            {
                PagePanel thumb = (PagePanel)m_panelPreview.Controls[i];
                int k = visiblePages.IndexOf(i);
                if (k < 0 || i >= m_panelView.Controls.Count)
                {
                    thumb.SetZoomRectangle(Rectangle.Empty);
                    continue;
                }
                PagePanel view = (PagePanel)m_panelView.Controls[i];
                float f = (float)thumb.Width / Math.Max(1, view.Width);
                Rectangle r = visibleRects[k];
                thumb.SetZoomRectangle(new Rectangle(1, (int)(r.Y * f), thumb.Width - 3, (int)(r.Height * f)));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_pdf?.Dispose();
            base.Dispose(disposing);
        }
    }
}
