// Stands in for the DevExpress.XtraTabbedMdi part of the DevExpress WinForms library (XtraTabbedMdiManager): shows
// the MDI children of a form maximized, one tab per child in a tab strip along the top of the form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// Tracks the MDI children of the form assigned to MdiParent by listening to its
    /// MdiChildActivate event. Each newly activated child gets a page, is maximized, and has its
    /// page removed when it closes. After every change, SyncPages copies the page list onto a
    /// WinForms TabControl docked at the top of the parent, hides the strip when there are no
    /// pages, selects the tab of the active child, and raises SelectedPageChanged when that page
    /// differs from the last one seen. Picking a tab activates its child, and the m_syncing flag
    /// keeps SyncPages' own tab selection from feeding back into activation.
    /// </summary>
    public enum SetNextMdiChildMode { Default, Windows, TabControl }

    /// <summary>The tab of one MDI child form.</summary>
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form child) { MdiChild = child; }

        public Form MdiChild { get; }
        public string Text => MdiChild.Text;
    }

    public class XtraMdiTabPageCollection : IEnumerable<XtraMdiTabPage>
    {
        private readonly XtraTabbedMdiManager m_owner;

        internal XtraMdiTabPageCollection(XtraTabbedMdiManager owner) { m_owner = owner; }

        internal List<XtraMdiTabPage> List { get; } = new List<XtraMdiTabPage>();

        public int Count => List.Count;

        public XtraMdiTabPage this[int index] => List[index];

        public XtraMdiTabPage this[Form child] => List.FirstOrDefault(p => p.MdiChild == child);

        /// <summary>Closes the child forms of all pages.</summary>
        public void Clear()
        {
            foreach (var page in List.ToList())
            {
                page.MdiChild.Close();
            }
            m_owner.SyncPages();
        }

        public IEnumerator<XtraMdiTabPage> GetEnumerator() => List.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Shows each MDI child of <see cref="MdiParent"/> as a tab; selecting a tab activates its child.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form m_mdiParent;
        private TabControl m_tabs;
        private bool m_syncing;
        private XtraMdiTabPage m_selected;

        public XtraTabbedMdiManager()
        {
            Pages = new XtraMdiTabPageCollection(this);
        }

        public XtraTabbedMdiManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public XtraMdiTabPageCollection Pages { get; }
        /// <summary>
        /// Appearance, AppearancePage and the header, switching and glyph settings below are only
        /// stored, and nothing in this stub reads them; in DevExpress they change how the tab
        /// headers look and behave.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public SetNextMdiChildMode SetNextMdiChildMode { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DefaultBoolean UseDocumentSelector { get; set; }
        public DefaultBoolean UseFormIconAsPageImage { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public event EventHandler SelectedPageChanged;

        public Form MdiParent
        {
            get => m_mdiParent;
            set
            {
                if (m_mdiParent != null)
                {
                    m_mdiParent.MdiChildActivate -= OnMdiChildActivate;
                    m_tabs?.Parent?.Controls.Remove(m_tabs);
                }
                m_mdiParent = value;
                if (value != null)
                {
                    if (m_tabs == null)
                    {
                        m_tabs = new TabControl { Dock = DockStyle.Top, Height = 24, Visible = false };
                        m_tabs.SelectedIndexChanged += OnTabSelected;
                    }
                    value.Controls.Add(m_tabs);
                    value.MdiChildActivate += OnMdiChildActivate;
                }
            }
        }

        public XtraMdiTabPage SelectedPage
        {
            get => m_mdiParent?.ActiveMdiChild == null ? null : Pages[m_mdiParent.ActiveMdiChild];
            set
            {
                if (value?.MdiChild != null && !value.MdiChild.IsDisposed)
                {
                    value.MdiChild.Activate();
                }
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            var child = m_mdiParent.ActiveMdiChild;
            if (child != null && Pages[child] == null)
            {
                Pages.List.Add(new XtraMdiTabPage(child));
                child.FormClosed += OnChildClosed;
                child.TextChanged += (s, a) => SyncPages();
                child.WindowState = FormWindowState.Maximized;
            }
            SyncPages();
        }

        private void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            var page = Pages[(Form)sender];
            if (page != null)
            {
                Pages.List.Remove(page);
            }
            SyncPages();
        }

        /// <summary>Shows one tab per page and selects the tab of the active child.</summary>
        internal void SyncPages()
        {
            if (m_tabs == null || m_syncing)
            {
                return;
            }
            m_syncing = true;
            try
            {
                while (m_tabs.TabPages.Count > Pages.Count)
                {
                    m_tabs.TabPages.RemoveAt(m_tabs.TabPages.Count - 1);
                }
                for (int i = 0; i < Pages.Count; i++)
                {
                    if (i >= m_tabs.TabPages.Count)
                    {
                        m_tabs.TabPages.Add(new TabPage());
                    }
                    m_tabs.TabPages[i].Text = Pages[i].Text;
                    m_tabs.TabPages[i].Tag = Pages[i];
                }
                m_tabs.Visible = Pages.Count > 0;
                var selected = SelectedPage;
                if (selected != null)
                {
                    m_tabs.SelectedIndex = Pages.List.IndexOf(selected);
                }
                if (selected != m_selected)
                {
                    m_selected = selected;
                    SelectedPageChanged?.Invoke(this, EventArgs.Empty);
                }
            }
            finally
            {
                m_syncing = false;
            }
        }

        private void OnTabSelected(object sender, EventArgs e)
        {
            if (!m_syncing && m_tabs.SelectedTab?.Tag is XtraMdiTabPage page)
            {
                SelectedPage = page;
            }
        }
    }
}
