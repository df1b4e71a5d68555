// Stands in for the DevExpress.XtraLayout part of the DevExpress WinForms library (LayoutControl, layout groups and
// items): places each item's control and caption at the item's designed position, stretched to the control's width;
// rows left empty by hidden items are closed up.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutMode { Regular, Flow, Table }
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    /// <summary>Spacing around the contents of a layout item or group.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Width => Left + Right;
        public int Height => Top + Bottom;
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    /// <summary>An element placed by a <see cref="LayoutControl"/>; <see cref="Location"/> is relative to its group.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility m_visibility;
        private string m_text;
        private bool m_textVisible = true;

        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutControlGroup Parent { get; internal set; }

        public string Text
        {
            get => m_text;
            set
            {
                m_text = value;
                Owner?.PerformLayout();
            }
        }

        public bool TextVisible
        {
            get => m_textVisible;
            set
            {
                m_textVisible = value;
                Owner?.PerformLayout();
            }
        }

        /// <summary>Never hides the item with its control; its empty rows are closed up.</summary>
        public LayoutVisibility Visibility
        {
            get => m_visibility;
            set
            {
                m_visibility = value;
                Owner?.PerformLayout();
            }
        }

        /// <summary>
        /// OnlyInCustomization and OnlyInRuntime items count as visible in this stub. Only Never
        /// hides an item. In DevExpress, OnlyInCustomization items stay hidden at runtime unless
        /// the layout is being customized.
        /// </summary>
        public bool Visible => m_visibility != LayoutVisibility.Never && (Parent == null || Parent.Visible);

        public Rectangle Bounds => new Rectangle(Location, Size);

        internal virtual LayoutControl Owner => Parent?.Owner;

        public void BeginInit() { }

        public void EndInit() { Owner?.PerformLayout(); }
    }

    public class LayoutItemTableOptions
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
    }

    /// <summary>An item that shows one control, with an optional caption on its left.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control m_control;

        public LayoutControlItem() { }

        public LayoutControlItem(LayoutControl layoutControl, Control control)
        {
            Control = control;
            layoutControl?.Root?.Items.Add(this);
        }

        public Control Control
        {
            get => m_control;
            set
            {
                m_control = value;
                Owner?.PerformLayout();
            }
        }

        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public LayoutItemTableOptions OptionsTableLayoutItem { get; } = new LayoutItemTableOptions();

        internal Label Caption { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }

        public bool AllowHotTrack { get; set; }
    }

    public class ColumnDefinition
    {
        public SizeType SizeType { get; set; } = SizeType.Absolute;
        public double Width { get; set; }
    }

    public class RowDefinition
    {
        public SizeType SizeType { get; set; } = SizeType.Absolute;
        public double Height { get; set; }
    }

    public class ColumnDefinitions : List<ColumnDefinition>
    {
    }

    public class RowDefinitions : List<RowDefinition>
    {
    }

    public class OptionsTableLayoutGroup
    {
        public ColumnDefinitions ColumnDefinitions { get; } = new ColumnDefinitions();
        public RowDefinitions RowDefinitions { get; } = new RowDefinitions();
    }

    public class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>
    {
        private readonly LayoutControlGroup m_group;
        private readonly List<BaseLayoutItem> m_items = new List<BaseLayoutItem>();

        internal LayoutGroupItemCollection(LayoutControlGroup group) { m_group = group; }

        public int Count => m_items.Count;

        public BaseLayoutItem this[int index] => m_items[index];

        public void Add(BaseLayoutItem item) { AddRange(new[] { item }); }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items)
            {
                item.Parent = m_group;
                m_items.Add(item);
            }
            m_group.Owner?.PerformLayout();
        }

        public void Remove(BaseLayoutItem item)
        {
            if (m_items.Remove(item))
            {
                item.Parent = null;
                m_group.Owner?.PerformLayout();
            }
        }

        public IEnumerator<BaseLayoutItem> GetEnumerator() => m_items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A group of items; as the root of a <see cref="LayoutControl"/> it holds the whole layout.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get; }
        public int Count => Items.Count;
        public BaseLayoutItem this[int index] => Items[index];
        /// <summary>
        /// In this stub the layout mode and table options are only stored. The layout places every
        /// item by its Location and Size. DevExpress arranges Flow and Table groups itself from
        /// these settings.
        /// </summary>
        public LayoutMode LayoutMode { get; set; }
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(10);

        internal LayoutControl RootOwner { get; set; }

        internal override LayoutControl Owner => RootOwner ?? Parent?.Owner;
    }

    /// <summary>A panel that places its controls as the items of <see cref="Root"/> say.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private const int ItemPadding = 2;
        private const int GroupCaptionHeight = 22;
        private LayoutControlGroup m_root;
        private bool m_initializing;

        public LayoutControl()
        {
            AutoScroll = true;
            Root = new LayoutControlGroup();
        }

        public LayoutControlGroup Root
        {
            get => m_root;
            set
            {
                if (m_root != null)
                {
                    m_root.RootOwner = null;
                }
                m_root = value;
                if (value != null)
                {
                    value.RootOwner = this;
                }
                PerformLayout();
            }
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit() { m_initializing = true; }

        public void EndInit()
        {
            m_initializing = false;
            PerformLayout();
        }

        private struct Placed
        {
            public BaseLayoutItem Item;
            public Rectangle Rect;
            public bool Shown;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (m_initializing || m_root == null || m_root.Items.Count == 0)
            {
                return;
            }
            var placed = new List<Placed>();
            Collect(m_root, Point.Empty, placed);
            if (placed.Count == 0)
            {
                return;
            }

            var pad = m_root.Padding;
            int designWidth = m_root.Size.Width > pad.Width ? m_root.Size.Width - pad.Width : placed.Max(p => p.Rect.Right);
            int width = Math.Max(1, ClientSize.Width - pad.Width);
            double sx = designWidth > 0 ? (double)width / designWidth : 1;

            // Rows (between item edges) that only hidden items cover are closed up.
            var edges = placed.SelectMany(p => new[] { p.Rect.Top, p.Rect.Bottom }).Distinct().OrderBy(y => y).ToList();
            var removed = new List<KeyValuePair<int, int>>();
            for (int i = 0; i + 1 < edges.Count; i++)
            {
                int top = edges[i];
                int bottom = edges[i + 1];
                bool shown = placed.Any(p => p.Shown && p.Rect.Top < bottom && p.Rect.Bottom > top);
                bool hidden = placed.Any(p => !p.Shown && p.Rect.Top < bottom && p.Rect.Bottom > top);
                if (!shown && hidden)
                {
                    removed.Add(new KeyValuePair<int, int>(top, bottom));
                }
            }
            int MapY(int y) => y - removed.Where(r => r.Key < y).Sum(r => Math.Min(y, r.Value) - r.Key);

            int contentBottom = placed.Where(p => p.Shown).Select(p => MapY(p.Rect.Bottom)).DefaultIfEmpty(0).Max();
            int extra = Math.Max(0, ClientSize.Height - pad.Height - contentBottom);
            int designBottom = m_root.Size.Height > pad.Height ? m_root.Size.Height - pad.Height : contentBottom;
            bool stretchLast = extra > 0 && contentBottom >= MapY(designBottom) - 1;

            var captionWidth = new Dictionary<LayoutControlGroup, int>();
            foreach (var p in placed)
            {
                if (p.Item is LayoutControlItem ci && p.Item.Parent != null && HasCaption(ci))
                {
                    captionWidth.TryGetValue(p.Item.Parent, out int w);
                    captionWidth[p.Item.Parent] = Math.Max(w, CaptionWidth(ci));
                }
            }

            SuspendLayout();
            try
            {
                foreach (var p in placed)
                {
                    if (!(p.Item is LayoutControlItem item))
                    {
                        continue;
                    }
                    bool shown = p.Shown;
                    int left = (int)Math.Round(p.Rect.Left * sx) + pad.Left;
                    int right = (int)Math.Round(p.Rect.Right * sx) + pad.Left;
                    int top = MapY(p.Rect.Top) + pad.Top;
                    int bottom = MapY(p.Rect.Bottom) + pad.Top;
                    if (stretchLast && MapY(p.Rect.Bottom) >= contentBottom)
                    {
                        bottom += extra;
                    }
                    var rect = Rectangle.FromLTRB(left, top, Math.Max(left, right), Math.Max(top, bottom));
                    rect.Inflate(-ItemPadding, -ItemPadding);

                    if (HasCaption(item) && shown)
                    {
                        if (item.Caption == null)
                        {
                            item.Caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                            Controls.Add(item.Caption);
                        }
                        // Caption fonts in this stub come only from the parent group's
                        // AppearanceItemCaption. The item's own AppearanceItemCaption is ignored,
                        // unlike DevExpress, where an item's appearance settings apply to its own
                        // caption.
                        var font = item.Parent?.AppearanceItemCaption.Options.UseFont == true ? item.Parent.AppearanceItemCaption.Font : null;
                        if (font != null)
                        {
                            item.Caption.Font = font;
                        }
                        int cw = captionWidth.TryGetValue(item.Parent, out int w) ? w : CaptionWidth(item);
                        item.Caption.Text = item.Text;
                        item.Caption.Bounds = new Rectangle(rect.Left, rect.Top, cw, Math.Min(rect.Height, Math.Max(item.TextSize.Height, Font.Height + 4)));
                        item.Caption.Visible = true;
                        int cut = cw + item.TextToControlDistance;
                        rect = Rectangle.FromLTRB(Math.Min(rect.Right, rect.Left + cut), rect.Top, rect.Right, rect.Bottom);
                    }
                    else if (item.Caption != null)
                    {
                        item.Caption.Visible = false;
                    }

                    if (item.Control != null)
                    {
                        if (item.Control.Parent != this)
                        {
                            Controls.Add(item.Control);
                        }
                        item.Control.Visible = shown;
                        if (shown)
                        {
                            item.Control.Bounds = rect;
                        }
                    }
                }
                var minSize = ClientSize.Height < contentBottom + pad.Height ? new Size(0, contentBottom + pad.Height) : Size.Empty;
                if (AutoScroll && AutoScrollMinSize != minSize)
                {
                    AutoScrollMinSize = minSize;
                }
            }
            finally
            {
                ResumeLayout(false);
            }
        }

        private static bool HasCaption(LayoutControlItem item) => item.TextVisible && !string.IsNullOrEmpty(item.Text);

        private int CaptionWidth(LayoutControlItem item)
        {
            int measured = TextRenderer.MeasureText(item.Text ?? string.Empty, Font).Width;
            return item.TextAlignMode == TextAlignModeItem.CustomSize && item.TextSize.Width > 0 ? item.TextSize.Width : Math.Max(item.TextSize.Width, measured);
        }

        private static void Collect(LayoutControlGroup group, Point origin, List<Placed> placed)
        {
            foreach (var item in group.Items)
            {
                var rect = new Rectangle(origin.X + item.Location.X, origin.Y + item.Location.Y, item.Size.Width, item.Size.Height);
                if (item is LayoutControlGroup sub)
                {
                    var pad = sub.Padding;
                    // This stub draws no group border or caption. It only shifts the group's items
                    // down by a fixed caption height. DevExpress paints the group frame and
                    // caption text when the borders are visible.
                    int captionHeight = sub.GroupBordersVisible && sub.TextVisible ? GroupCaptionHeight : 0;
                    Collect(sub, new Point(rect.X + pad.Left, rect.Y + pad.Top + captionHeight), placed);
                    continue;
                }
                placed.Add(new Placed { Item = item, Rect = rect, Shown = item.Visible });
            }
        }
    }
}
