// Stands in for the DevExpress.XtraBars.Navigation part of the DevExpress WinForms library: the tile navigation menu
// (TileNavPane with its buttons, categories and items) and the paged panes (NavigationPane, TabPane).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public enum NavButtonAlignment { Default, Left, Right }
    public enum NavigationPaneState { Default, Collapsed, Expanded }
    public enum TileBarItemSize { Default, Medium, Wide }
    public enum ItemShowMode { Default, Image, Text, ImageAndText, ImageOrText }

    public class NavElementImageOptions
    {
        internal Action Changed;
        private Image m_image;

        public Image Image
        {
            get => m_image;
            set
            {
                m_image = value;
                Changed?.Invoke();
            }
        }
    }

    public class NavElementEventArgs : EventArgs
    {
        public NavElementEventArgs(NavElement element, bool isTile)
        {
            Element = element;
            IsTile = isTile;
        }

        public NavElement Element { get; }
        public bool IsTile { get; }
    }

    public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);

    /// <summary>An element of a <see cref="TileNavPane"/>: a button, a category or a menu item.</summary>
    public abstract class NavElement : Component
    {
        private string m_caption;
        private bool m_visible = true;
        private bool m_enabled = true;

        protected NavElement()
        {
            ImageOptions = new NavElementImageOptions { Changed = OnChanged };
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public NavButtonAlignment Alignment { get; set; }
        public NavElementImageOptions ImageOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public string Caption
        {
            get => m_caption;
            set
            {
                m_caption = value;
                OnChanged();
            }
        }

        public bool Visible
        {
            get => m_visible;
            set
            {
                m_visible = value;
                OnChanged();
            }
        }

        public bool Enabled
        {
            get => m_enabled;
            set
            {
                m_enabled = value;
                OnChanged();
            }
        }

        public Image Glyph
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }

        internal TileNavPane Pane { get; set; }

        public event NavElementClickEventHandler ElementClick;

        internal void RaiseElementClick(NavElementEventArgs e) { ElementClick?.Invoke(this, e); }

        internal void OnChanged() { Pane?.UpdateElement(this); }
    }

    public class NavButton : NavElement
    {
    }

    public class TileNavTileDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    /// <summary>The tile that shows a category or item in the drop-down.</summary>
    public class TileBarItem
    {
        internal Action Changed;
        private bool m_visible = true;

        public string Name { get; set; }
        public TileBarItemSize ItemSize { get; set; }
        public List<TileItemElement> Elements { get; } = new List<TileItemElement>();
        public TileNavTileDropDownOptions DropDownOptions { get; } = new TileNavTileDropDownOptions();
        public DefaultBoolean ShowDropDownButton { get; set; }

        public bool Visible
        {
            get => m_visible;
            set
            {
                m_visible = value;
                Changed?.Invoke();
            }
        }
    }

    public class TileNavDropDownOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DefaultBoolean CloseOnOuterClick { get; set; }
        public DefaultBoolean ShowItemShadow { get; set; }
        public int WideItemWidth { get; set; }
    }

    public abstract class TileNavElement : NavElement
    {
        protected TileNavElement()
        {
            Tile = new TileBarItem();
        }

        public TileBarItem Tile { get; }
        public TileNavDropDownOptions OptionsDropDown { get; } = new TileNavDropDownOptions();

        /// <summary>
        /// True when the element is shown in a drop-down: there it is drawn as its tile, so the
        /// tile's Visible decides; the element's own Visible concerns its button on the pane.
        /// </summary>
        internal bool IsShown => Tile.Visible;
    }

    public class TileNavSubItem : TileNavElement
    {
    }

    public class TileNavSubItemCollection : List<TileNavSubItem>
    {
    }

    public class TileNavItem : TileNavElement
    {
        public string GroupName { get; set; }
        public TileNavSubItemCollection SubItems { get; } = new TileNavSubItemCollection();
    }

    public class TileNavItemCollection : List<TileNavItem>
    {
    }

    public class TileNavCategoryCollection : List<TileNavCategory>
    {
    }

    /// <summary>A menu button whose items drop down when it is clicked.</summary>
    public class TileNavCategory : TileNavElement
    {
        public TileNavItemCollection Items { get; } = new TileNavItemCollection();
        public Padding Padding { get; set; }
        public TileNavCategoryCollection OwnerCollection { get; set; }
    }

    public class NavButtonCollection : List<NavElement>
    {
        private readonly TileNavPane m_owner;

        internal NavButtonCollection(TileNavPane owner) { m_owner = owner; }

        public new void Add(NavElement element)
        {
            base.Add(element);
            m_owner.UpdateButtons();
        }

        public void AddRange(NavElement[] elements)
        {
            base.AddRange(elements);
            m_owner.UpdateButtons();
        }
    }

    public class TileNavPaneDropDownItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileNavPaneDropDownOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public Color BackColor { get; set; }
        public DefaultBoolean CloseOnOuterClick { get; set; }
        public int Height { get; set; }
        public int ItemHeight { get; set; }
        public DefaultBoolean ShowItemShadow { get; set; }
        public int WideItemWidth { get; set; }
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public TileNavPaneDropDownItemAppearance AppearanceItem { get; } = new TileNavPaneDropDownItemAppearance();
    }

    /// <summary>
    /// A menu bar: its buttons are shown in a tool strip; a category drops down its visible items. Clicking a button or
    /// an item raises the element's and the pane's <see cref="ElementClick"/>.
    /// </summary>
    public class TileNavPane : Control, ISupportInitialize
    {
        private readonly ToolStrip m_strip;
        private readonly Dictionary<NavElement, ToolStripItem> m_items = new Dictionary<NavElement, ToolStripItem>();
        private bool m_initializing;

        public TileNavPane()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Buttons = new NavButtonCollection(this);
            // The default category is never put on the strip here, so its items appear in no
            // drop-down, and ShowExpandButton and ShowCategoryButtons are not read. DevExpress
            // shows the default category's items in the drop-down of the pane's expand button.
            DefaultCategory = new TileNavCategory { Pane = this };
            m_strip = new ToolStrip
            {
                Dock = DockStyle.Fill,
                GripStyle = ToolStripGripStyle.Hidden,
                RenderMode = ToolStripRenderMode.System,
                ImageScalingSize = new Size(24, 24),
                CanOverflow = true,
            };
            Controls.Add(m_strip);
        }

        public NavButtonCollection Buttons { get; }
        public TileNavCategory DefaultCategory { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
        public TileNavPaneDropDownOptions OptionsPrimaryDropDown { get; } = new TileNavPaneDropDownOptions();
        public TileNavPaneDropDownOptions OptionsSecondaryDropDown { get; } = new TileNavPaneDropDownOptions();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool ShowCategoryButtons { get; set; } = true;
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowGroupDropDownButton { get; set; } = true;

        public event NavElementClickEventHandler ElementClick;

        /// <summary>Closes the open drop-down.</summary>
        public void HideDropDownWindow()
        {
            foreach (var item in m_strip.Items.OfType<ToolStripDropDownItem>())
            {
                item.HideDropDown();
            }
        }

        public void BeginInit() { m_initializing = true; }

        public void EndInit()
        {
            m_initializing = false;
            UpdateButtons();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            m_strip.Font = Appearance.Options.UseFont && Appearance.Font != null ? Appearance.Font : Font;
        }

        /// <summary>Rebuilds the tool strip from <see cref="Buttons"/>.</summary>
        internal void UpdateButtons()
        {
            if (m_initializing)
            {
                return;
            }
            if (Appearance.Options.UseFont && Appearance.Font != null)
            {
                m_strip.Font = Appearance.Font;
            }
            m_strip.SuspendLayout();
            m_strip.Items.Clear();
            m_items.Clear();
            foreach (var element in Buttons)
            {
                element.Pane = this;
                ToolStripItem item;
                if (element is TileNavCategory category)
                {
                    var dropDown = new ToolStripDropDownButton { ShowDropDownArrow = true };
                    dropDown.DropDownOpening += (s, e) => FillDropDown(dropDown.DropDownItems, category.Items.Cast<TileNavElement>());
                    dropDown.DropDownItems.Add(new ToolStripMenuItem());
                    foreach (var tile in category.Items)
                    {
                        tile.Pane = this;
                        foreach (var sub in tile.SubItems)
                        {
                            sub.Pane = this;
                        }
                    }
                    item = dropDown;
                }
                else
                {
                    item = new ToolStripButton();
                    item.Click += (s, e) => OnElementClick(element, false);
                }
                // A tooltip repeating the caption would cover the first item of the drop-down.
                item.AutoToolTip = false;
                item.ImageScaling = ToolStripItemImageScaling.None;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                item.Alignment = element.Alignment == NavButtonAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                item.Padding = new Padding(6, 2, 6, 2);
                if (element is TileNavCategory padded)
                {
                    // The category's padding keeps room beside its button (e.g. for a logo drawn over the pane).
                    item.Margin = new Padding(Math.Max(item.Margin.Left, padded.Padding.Left), item.Margin.Top,
                        Math.Max(item.Margin.Right, padded.Padding.Right), item.Margin.Bottom);
                }
                m_items[element] = item;
                UpdateElement(element);
                m_strip.Items.Add(item);
            }
            m_strip.ResumeLayout();
        }

        /// <summary>Shows the caption, image and state of a button of the strip.</summary>
        internal void UpdateElement(NavElement element)
        {
            if (!m_items.TryGetValue(element, out ToolStripItem item))
            {
                return;
            }
            item.Text = element.Caption;
            item.Image = element.ImageOptions.Image;
            item.Visible = element.Visible;
            item.Enabled = element.Enabled;
        }

        private void FillDropDown(ToolStripItemCollection items, IEnumerable<TileNavElement> elements)
        {
            items.Clear();
            foreach (var element in elements.Where(e => e.IsShown))
            {
                // Each visible element becomes a plain menu item, not a tile, showing its caption
                // and at most one image. ItemSize, WideItemWidth, DropDownOptions and the text of
                // the tile's elements are not drawn, unlike the tile drop-downs of DevExpress.
                var image = element.ImageOptions.Image ?? element.Tile.Elements.Select(t => t.ImageOptions.Image).FirstOrDefault(i => i != null);
                var menuItem = new ToolStripMenuItem(element.Caption, image) { Enabled = element.Enabled };
                // Menus at every level, sub-item menus included, take the primary drop-down's item
                // font. OptionsSecondaryDropDown is never read, whereas DevExpress styles the
                // second-level drop-down of sub-items with it.
                if (OptionsPrimaryDropDown.AppearanceItem.Normal.Options.UseFont && OptionsPrimaryDropDown.AppearanceItem.Normal.Font != null)
                {
                    menuItem.Font = OptionsPrimaryDropDown.AppearanceItem.Normal.Font;
                }
                if (element is TileNavItem tile && tile.SubItems.Any(s => s.IsShown))
                {
                    menuItem.DropDownItems.Add(new ToolStripMenuItem());
                    menuItem.DropDownOpening += (s, e) => FillDropDown(menuItem.DropDownItems, tile.SubItems.Cast<TileNavElement>());
                }
                else
                {
                    menuItem.Click += (s, e) => OnElementClick(element, true);
                }
                items.Add(menuItem);
            }
        }

        private void OnElementClick(NavElement element, bool isTile)
        {
            var args = new NavElementEventArgs(element, isTile);
            element.RaiseElementClick(args);
            ElementClick?.Invoke(this, args);
        }
    }

    public class NavigationPageProperties
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public ItemShowMode ShowMode { get; set; }
    }

    /// <summary>A page of a <see cref="NavigationPane"/> or <see cref="TabPane"/>.</summary>
    public abstract class NavigationPageBase : Panel
    {
        private string m_caption;
        private bool m_pageVisible = true;

        protected NavigationPageBase()
        {
            ImageOptions = new NavElementImageOptions { Changed = () => Owner?.UpdateButtons() };
        }

        public NavElementImageOptions ImageOptions { get; }
        public NavigationPageProperties Properties { get; } = new NavigationPageProperties();

        public string Caption
        {
            get => m_caption;
            set
            {
                m_caption = value;
                Owner?.UpdateButtons();
            }
        }

        public bool PageVisible
        {
            get => m_pageVisible;
            set
            {
                m_pageVisible = value;
                Owner?.OnPageVisibleChanged(this);
            }
        }

        public Padding BackgroundPadding
        {
            get => Padding;
            set => Padding = value;
        }

        internal PagedPane Owner { get; set; }
    }

    public class NavigationPage : NavigationPageBase
    {
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    public class NavigationPageCollection : List<NavigationPageBase>
    {
        private readonly PagedPane m_owner;

        internal NavigationPageCollection(PagedPane owner) { m_owner = owner; }

        public new void Add(NavigationPageBase page) { AddRange(new[] { page }); }

        public void AddRange(NavigationPageBase[] pages)
        {
            foreach (var page in pages)
            {
                page.Owner = m_owner;
                base.Add(page);
                if (!m_owner.Controls.Contains(page))
                {
                    m_owner.Controls.Add(page);
                }
            }
            m_owner.UpdateButtons();
        }
    }

    public class PaneButtonAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    /// <summary>A control that shows one of its pages at a time, chosen with the page buttons of a strip.</summary>
    public abstract class PagedPane : Control, ISupportInitialize
    {
        private readonly ToolStrip m_strip;
        private NavigationPageBase m_selectedPage;

        protected PagedPane()
        {
            Pages = new NavigationPageCollection(this);
            m_strip = new ToolStrip
            {
                GripStyle = ToolStripGripStyle.Hidden,
                Dock = DockStyle.None,
                RenderMode = ToolStripRenderMode.System,
            };
            Controls.Add(m_strip);
        }

        public NavigationPageCollection Pages { get; }
        public NavigationPageProperties PageProperties { get; } = new NavigationPageProperties();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PaneButtonAppearance AppearanceButton { get; } = new PaneButtonAppearance();
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public Size RegularSize { get; set; }

        protected ToolStrip Strip => m_strip;

        public NavigationPageBase SelectedPage
        {
            get => m_selectedPage;
            set
            {
                if (m_selectedPage == value)
                {
                    return;
                }
                // The switch of page is immediate here because AllowTransitionAnimation is not
                // read, unlike DevExpress, which can animate the change between pages.
                m_selectedPage = value;
                ShowSelectedPage();
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            UpdateButtons();
            ShowSelectedPage();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase page)
            {
                page.Owner = this;
                page.Visible = page == m_selectedPage;
            }
        }

        internal void OnPageVisibleChanged(NavigationPageBase page)
        {
            if (!page.PageVisible && page == m_selectedPage)
            {
                SelectedPage = Pages.FirstOrDefault(p => p.PageVisible);
            }
            UpdateButtons();
        }

        /// <summary>Makes one strip button for each visible page.</summary>
        internal void UpdateButtons()
        {
            m_strip.SuspendLayout();
            m_strip.Items.Clear();
            foreach (var page in Pages.Where(p => p.PageVisible))
            {
                var button = new ToolStripButton(page.Caption, page.ImageOptions.Image)
                {
                    Checked = page == m_selectedPage,
                    CheckOnClick = false,
                    TextImageRelation = TextImageRelation.ImageBeforeText,
                };
                if (page.Properties.AppearanceCaption.ForeColor != Color.Empty)
                {
                    button.ForeColor = page.Properties.AppearanceCaption.ForeColor;
                }
                ConfigureButton(button);
                button.Click += (s, e) => OnPageButtonClick(page);
                m_strip.Items.Add(button);
            }
            m_strip.ResumeLayout();
            PerformLayout();
        }

        protected virtual void ConfigureButton(ToolStripButton button) { }

        protected virtual void OnPageButtonClick(NavigationPageBase page) { SelectedPage = page; }

        private void ShowSelectedPage()
        {
            foreach (var page in Pages)
            {
                page.Visible = page == m_selectedPage && ShowsPages;
            }
            foreach (ToolStripButton button in m_strip.Items)
            {
                button.Checked = Pages.Where(p => p.PageVisible).ElementAtOrDefault(m_strip.Items.IndexOf(button)) == m_selectedPage;
            }
            PerformLayout();
        }

        /// <summary>False while the pane shows only its page buttons.</summary>
        protected virtual bool ShowsPages => true;

        protected void RefreshPages() { ShowSelectedPage(); }

        /// <summary>The area left for the pages once the strip is placed.</summary>
        protected abstract Rectangle LayoutStrip(Rectangle client);

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var pageRect = LayoutStrip(ClientRectangle);
            foreach (var page in Pages)
            {
                page.Bounds = pageRect;
            }
        }
    }

    /// <summary>A side pane with vertical page buttons; collapsed it shows only the buttons.</summary>
    public class NavigationPane : PagedPane
    {
        private NavigationPaneState m_state = NavigationPaneState.Default;

        public NavigationPane()
        {
            Strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
        }

        public Orientation ItemOrientation { get; set; } = Orientation.Vertical;

        public NavigationPaneState State
        {
            get => m_state;
            set
            {
                m_state = value;
                UpdateButtons();
                if (value == NavigationPaneState.Collapsed)
                {
                    Width = Strip.PreferredSize.Width;
                }
                else if (RegularSize.Width > 0)
                {
                    Width = RegularSize.Width;
                }
                RefreshPages();
            }
        }

        protected override bool ShowsPages => m_state != NavigationPaneState.Collapsed;

        protected override void ConfigureButton(ToolStripButton button)
        {
            button.TextAlign = ContentAlignment.MiddleLeft;
            button.ImageAlign = ContentAlignment.MiddleLeft;
            button.DisplayStyle = m_state == NavigationPaneState.Collapsed && button.Image != null
                ? ToolStripItemDisplayStyle.Image
                : ToolStripItemDisplayStyle.ImageAndText;
        }

        protected override void OnPageButtonClick(NavigationPageBase page)
        {
            if (page == SelectedPage)
            {
                State = m_state == NavigationPaneState.Collapsed ? NavigationPaneState.Default : NavigationPaneState.Collapsed;
                return;
            }
            SelectedPage = page;
            if (m_state == NavigationPaneState.Collapsed)
            {
                State = NavigationPaneState.Default;
            }
        }

        protected override Rectangle LayoutStrip(Rectangle client)
        {
            int w = Strip.PreferredSize.Width;
            Strip.Bounds = new Rectangle(client.Left, client.Top, w, client.Height);
            return new Rectangle(client.Left + w, client.Top, Math.Max(0, client.Width - w), client.Height);
        }
    }

    /// <summary>A tabbed pane: page buttons along the top.</summary>
    public class TabPane : PagedPane
    {
        protected override Rectangle LayoutStrip(Rectangle client)
        {
            int h = Strip.PreferredSize.Height;
            Strip.Bounds = new Rectangle(client.Left, client.Top, client.Width, h);
            return new Rectangle(client.Left, client.Top + h, client.Width, Math.Max(0, client.Height - h));
        }
    }
}
