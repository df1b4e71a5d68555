/*
 * Shows a list of scans docked on the left and a scrolling page panel filling the rest. LoadScans
 * fills the list with numbered items and selects the first, whose SelectedIndexChanged calls
 * ShowScan; an empty list calls ShowScan(null) directly to clear the view. ShowScan disposes the
 * previous page views and PDF document, loads the chosen file, and adds one PDFPageView per page.
 * LayoutPages positions the pages and runs again on every resize of the panel. The single document
 * field is shared by ShowScan, LayoutPages and Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using O2S.Components.PDFView4NET;
using PitDB.Model;

namespace Pity.PelnoNix.Controls
{
    /// <summary>
    /// The scans downloaded with an online set: the list of files on the left, the pages of the
    /// chosen file one under another on the right, each as wide as the view.
    /// </summary>
    public class ScanPreviewControl : XtraUserControl
    {
        private readonly ListBoxControl scansList;
        private readonly Panel pagesPanel;
        private PDFDocument document;

        public ScanPreviewControl()
        {
            pagesPanel = new Panel() { Dock = DockStyle.Fill, AutoScroll = true };
            pagesPanel.Resize += (s, e) => LayoutPages();
            scansList = new ListBoxControl() { Dock = DockStyle.Left, Width = 220 };
            scansList.SelectedIndexChanged += (s, e) => ShowScan(scansList.SelectedItem as ScanItem);
            // Adding the fill panel before the left list lets the list take its strip first and
            // the panel fill what remains.
            Controls.Add(pagesPanel);
            Controls.Add(scansList);
        }

        public void LoadScans(List<OnlineFile> files)
        {
            scansList.Items.Clear();
            for (int i = 0; i < files.Count; i++)
            {
                // Items are numbered from 1 for display.
                scansList.Items.Add(new ScanItem(i + 1, files[i]));
            }
            if (scansList.Items.Count > 0)
            {
                scansList.SelectedIndex = 0;
            }
            else
            {
                ShowScan(null);
            }
        }

        private void ShowScan(ScanItem item)
        {
            // Disposing a control removes it from the panel, so the loop keeps taking index 0
            // until the panel is empty.
            while (pagesPanel.Controls.Count > 0)
            {
                pagesPanel.Controls[0].Dispose();
            }
            // The page views are disposed before the document they display.
            document?.Dispose();
            document = null;
            if (item == null)
            {
                return;
            }
            string path = item.File.FilePath;
            // For a missing path, only a label is shown, and document stays null, so LayoutPages
            // does nothing.
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                pagesPanel.Controls.Add(new LabelControl() { Text = "Nie znaleziono pliku " + path, AutoSize = true });
                return;
            }
            try
            {
                document = new PDFDocument();
                document.Load(path);
            }
            catch (Exception ex)
            {
                // After a failed load, document is set back to null, so layout and disposal skip
                // it and the error text is shown instead.
                document = null;
                pagesPanel.Controls.Add(new LabelControl() { Text = ex.Message, AutoSize = true });
                return;
            }
            for (int i = 0; i < document.Pages.Count; i++)
            {
                // PageNumber is zero-based and is what LayoutPages uses to index Pages.
                pagesPanel.Controls.Add(new PDFPageView() { Document = document, PageNumber = i });
            }
            LayoutPages();
        }

        private void LayoutPages()
        {
            if (document == null)
            {
                return;
            }
            // Width is the client width less the scroll bar and the 4-pixel margins, at least 50.
            // A client width of 600 with a 17-pixel bar gives 575.
            int width = Math.Max(50, pagesPanel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 8);
            // AutoScrollPosition.Y is zero or negative when scrolled, so adding it places the
            // pages in the scrolled position.
            int top = 4 + pagesPanel.AutoScrollPosition.Y;
            foreach (Control control in pagesPanel.Controls)
            {
                var view = control as PDFPageView;
                // The error labels are skipped.
                if (view == null)
                {
                    continue;
                }
                PDFPage page = document.Pages[view.PageNumber];
                // Keeps the page's aspect ratio: a 595x842 page at width 575 gets height 813.
                int height = (int)(width * page.Height / page.Width);
                view.SetBounds(4, top, width, height);
                // Leaves an 8-pixel gap between pages.
                top += height + 8;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The document is not a child control, so it is disposed here; the page views go
                // with the base disposal.
                document?.Dispose();
            }
            base.Dispose(disposing);
        }

        private class ScanItem
        {
            public ScanItem(int nr, OnlineFile file)
            {
                Nr = nr;
                File = file;
            }

            public int Nr { get; }

            public OnlineFile File { get; }

            public override string ToString()
            {
                // Shows, for example, "1. Podatnik - scan.pdf"; a null FilePath gives an empty
                // file name.
                return Nr + ". " + (File.Podatnik ? "Podatnik" : "Małżonek") + " - " + Path.GetFileName(File.FilePath ?? string.Empty);
            }
        }
    }
}
