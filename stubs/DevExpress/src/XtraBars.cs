// Stands in for the DevExpress.XtraBars part of the DevExpress WinForms library (BarManager, Bar, bar items and dock
// controls): each bar is shown as a tool strip (a status strip for the status bar) inside its dock control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemCaptionAlignment { Default, Left, Top, Right, Bottom }
    public enum BarItemLinkAlignment { Default, Left, Right }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>An item of a bar; its caption is shown by every tool strip item that links to it.</summary>
    public abstract class BarItem : Component
    {
        private readonly List<ToolStripItem> m_links = new List<ToolStripItem>();
        private string m_caption;
        private bool m_enabled = true;

        public string Name { get; set; }
        public int Id { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BorderStyles Border { get; set; }
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
        public Size MinSize { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public object Tag { get; set; }
        public BarManager Manager { get; internal set; }

        public string Caption
        {
            get => m_caption;
            set
            {
                m_caption = value;
                foreach (var link in m_links)
                {
                    link.Text = value;
                }
            }
        }

        public bool Enabled
        {
            get => m_enabled;
            set
            {
                m_enabled = value;
                foreach (var link in m_links)
                {
                    link.Enabled = value;
                }
            }
        }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            var args = new ItemClickEventArgs(this);
            ItemClick?.Invoke(this, args);
            Manager?.OnItemClick(args);
        }

        /// <summary>Makes the tool strip item that shows this item in a bar.</summary>
        internal ToolStripItem CreateLink()
        {
            ToolStripItem link = CreateToolStripItem();
            link.Text = m_caption;
            link.Enabled = m_enabled;
            // Only the Normal appearance's font and back colour reach the tool strip item here.
            // The Hovered, Pressed and Disabled appearances and every fore colour are never
            // applied, whereas DevExpress draws a bar item with the appearance of its current
            // state.
            if (ItemAppearance.Normal.Options.UseFont && ItemAppearance.Normal.Font != null)
            {
                link.Font = ItemAppearance.Normal.Font;
            }
            if (ItemAppearance.Normal.Options.UseBackColor && ItemAppearance.Normal.BackColor != Color.Empty)
            {
                link.BackColor = ItemAppearance.Normal.BackColor;
            }
            if (MinSize.Width > 0)
            {
                link.AutoSize = false;
                link.Width = MinSize.Width;
            }
            link.Click += (s, e) => PerformClick();
            m_links.Add(link);
            return link;
        }

        protected virtual ToolStripItem CreateToolStripItem() => new ToolStripStatusLabel();
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarHeaderItem : BarItem
    {
    }

    public class BarButtonItem : BarItem
    {
        protected override ToolStripItem CreateToolStripItem() => new ToolStripButton();
    }

    public class BarLargeButtonItem : BarButtonItem
    {
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A bar of linked items.</summary>
    public class Bar
    {
        public Bar() { }

        public Bar(BarManager manager) { manager?.Bars.Add(this); }

        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public bool Visible { get; set; } = true;
    }

    public class Bars : List<Bar>
    {
    }

    public class BarItems : List<BarItem>
    {
    }

    /// <summary>The area along one side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarDockControls : List<BarDockControl>
    {
    }

    /// <summary>Places its bars into the dock controls of the form when the designer code ends its set-up.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<ToolStrip> m_strips = new List<ToolStrip>();

        public BarManager() { }

        public BarManager(IContainer container) { container?.Add(this); }

        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public Control Form { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;

        public event ItemClickEventHandler ItemClick;

        internal void OnItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        public void BeginInit() { }

        public void EndInit() { BuildBars(); }

        private void BuildBars()
        {
            foreach (var strip in m_strips)
            {
                strip.Parent?.Controls.Remove(strip);
                strip.Dispose();
            }
            m_strips.Clear();
            foreach (var item in Items)
            {
                item.Manager = this;
            }
            foreach (var group in Bars.Where(b => b.Visible).GroupBy(b => b.DockStyle))
            {
                var dockControl = DockControls.FirstOrDefault(d => d.Dock == ToDock(group.Key));
                if (dockControl == null)
                {
                    continue;
                }
                int height = 0;
                // DockCol is never read, so each bar gets a strip of its own, even when two bars
                // share a row. DevExpress places bars of one DockRow side by side, ordered by
                // DockCol.
                foreach (var bar in group.OrderByDescending(b => b.DockRow))
                {
                    ToolStrip strip = bar == StatusBar ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                    strip.Dock = DockStyle.Top;
                    bool right = false;
                    foreach (var info in bar.LinksPersistInfo)
                    {
                        if (info.Item == null)
                        {
                            continue;
                        }
                        info.Item.Manager = this;
                        if (info.BeginGroup)
                        {
                            strip.Items.Add(new ToolStripSeparator());
                        }
                        var link = info.Item.CreateLink();
                        if (info.Item.Alignment == BarItemLinkAlignment.Right && !right)
                        {
                            right = true;
                            if (strip is StatusStrip)
                            {
                                strip.Items.Add(new ToolStripStatusLabel { Spring = true });
                            }
                        }
                        link.Alignment = right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                        strip.Items.Add(link);
                    }
                    dockControl.Controls.Add(strip);
                    m_strips.Add(strip);
                    height += strip.PreferredSize.Height;
                }
                if (dockControl.Dock == DockStyle.Top || dockControl.Dock == DockStyle.Bottom)
                {
                    dockControl.Height = height;
                }
            }
        }

        private static DockStyle ToDock(BarDockStyle style)
        {
            switch (style)
            {
                case BarDockStyle.Left:
                    return DockStyle.Left;
                case BarDockStyle.Right:
                    return DockStyle.Right;
                case BarDockStyle.Bottom:
                    return DockStyle.Bottom;
                default:
                    return DockStyle.Top;
            }
        }
    }
}
