// Stands in for the DevExpress.XtraTab part of the DevExpress WinForms library (XtraTabControl, XtraTabPage):
// a TabControl whose pages can be hidden without leaving the page collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPageImageOptions
    {
        internal XtraTabPage Owner;
        private Image m_image;

        public Image Image
        {
            get => m_image;
            set
            {
                m_image = value;
                Owner?.OnImageChanged();
            }
        }
    }

    /// <summary>A page of an <see cref="XtraTabControl"/>; a hidden page keeps its place in the collection.</summary>
    public class XtraTabPage : TabPage
    {
        private bool m_pageVisible = true;

        public XtraTabPage()
        {
            ImageOptions = new XtraTabPageImageOptions { Owner = this };
            UseVisualStyleBackColor = true;
        }

        public XtraTabPage(string text) : this()
        {
            Text = text;
        }

        public XtraTabPageImageOptions ImageOptions { get; }

        public Image Image
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }

        internal XtraTabControl TabControlOwner { get; set; }

        public bool PageVisible
        {
            get => m_pageVisible;
            set
            {
                if (m_pageVisible == value)
                {
                    return;
                }
                m_pageVisible = value;
                TabControlOwner?.SyncPages();
            }
        }

        internal void OnImageChanged() { TabControlOwner?.SyncImages(); }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl m_owner;
        private readonly List<XtraTabPage> m_pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner) { m_owner = owner; }

        public int Count => m_pages.Count;

        public XtraTabPage this[int index] => m_pages[index];

        public XtraTabPage Add(string text)
        {
            var page = new XtraTabPage(text);
            Add(page);
            return page;
        }

        public void Add(XtraTabPage page) { Insert(m_pages.Count, page); }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages)
            {
                Add(page);
            }
        }

        public void Insert(int index, XtraTabPage page)
        {
            if (page == null || m_pages.Contains(page))
            {
                return;
            }
            page.TabControlOwner = m_owner;
            m_pages.Insert(Math.Max(0, Math.Min(index, m_pages.Count)), page);
            m_owner.SyncPages();
        }

        public void Remove(XtraTabPage page)
        {
            if (page == null || !m_pages.Remove(page))
            {
                return;
            }
            page.TabControlOwner = null;
            m_owner.SyncPages();
        }

        public void RemoveAt(int index) { Remove(m_pages[index]); }

        public void Clear()
        {
            foreach (var page in m_pages)
            {
                page.TabControlOwner = null;
            }
            m_pages.Clear();
            m_owner.SyncPages();
        }

        public bool Contains(XtraTabPage page) => m_pages.Contains(page);

        public int IndexOf(XtraTabPage page) => m_pages.IndexOf(page);

        public IEnumerator<XtraTabPage> GetEnumerator() => m_pages.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A tab control whose <see cref="TabPages"/> hold all pages, shown or hidden (<see cref="XtraTabPage.PageVisible"/>);
    /// <see cref="SelectedTabPageIndex"/> counts in that collection.
    /// </summary>
    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        private ImageList m_images;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// AppearancePage, BorderStyle and the header button settings are stored but never read in
        /// this stub. The plain TabControl draws its default headers. DevExpress uses them to style
        /// the headers and to show the header buttons.
        /// </summary>
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public BorderStyles BorderStyle { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                if (value != null && value.PageVisible && base.TabPages.Contains(value))
                {
                    SelectedTab = value;
                }
            }
        }

        public int SelectedTabPageIndex
        {
            get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage);
            set
            {
                if (value >= 0 && value < TabPages.Count)
                {
                    SelectedTabPage = TabPages[value];
                }
            }
        }

        /// <summary>Shows the visible pages of <see cref="TabPages"/> as tabs, in their order.</summary>
        internal void SyncPages()
        {
            var selected = SelectedTab;
            var visible = TabPages.Where(p => p.PageVisible).ToList();
            foreach (var tab in base.TabPages.Cast<TabPage>().ToList())
            {
                if (!visible.Contains(tab))
                {
                    base.TabPages.Remove(tab);
                }
            }
            for (int i = 0; i < visible.Count; i++)
            {
                if (i >= base.TabPages.Count || base.TabPages[i] != visible[i])
                {
                    if (base.TabPages.Contains(visible[i]))
                    {
                        base.TabPages.Remove(visible[i]);
                    }
                    base.TabPages.Insert(i, visible[i]);
                }
            }
            SyncImages();
            if (selected != null && base.TabPages.Contains(selected))
            {
                SelectedTab = selected;
            }
        }

        internal void SyncImages()
        {
            var pages = base.TabPages.Cast<TabPage>().OfType<XtraTabPage>().ToList();
            if (!pages.Any(p => p.Image != null))
            {
                return;
            }
            if (m_images == null)
            {
                m_images = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
                ImageList = m_images;
            }
            m_images.Images.Clear();
            foreach (var page in pages)
            {
                if (page.Image != null)
                {
                    m_images.Images.Add(page.Image);
                    page.ImageIndex = m_images.Images.Count - 1;
                }
                else
                {
                    page.ImageIndex = -1;
                }
            }
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { }
    }
}
