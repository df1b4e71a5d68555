// Stands in for the DevExpress.XtraBars.Ribbon part of the DevExpress WinForms library (BackstageViewControl and its
// items): a list of tab items on the left, the content of the selected item on the right.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public enum BackstageViewStyle { Default, Office2010, Office2013 }
    public enum RibbonControlColorScheme { Default, Blue, Yellow, Green, Orange, Purple, DarkBlue, Teal }

    public class BackstageViewOffice2013StyleOptions
    {
        public Color HeaderBackColor { get; set; }
    }

    public abstract class BackstageViewItemBase : Component
    {
        internal BackstageViewControl Owner { get; set; }
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase
    {
    }

    /// <summary>An item that shows its <see cref="ContentControl"/> while it is selected.</summary>
    public class BackstageViewTabItem : BackstageViewItemBase
    {
        private string m_caption;
        private BackstageViewClientControl m_contentControl;

        public string Caption
        {
            get => m_caption;
            set
            {
                m_caption = value;
                Owner?.UpdateItems();
            }
        }

        public BackstageViewClientControl ContentControl
        {
            get => m_contentControl;
            set
            {
                m_contentControl = value;
                Owner?.ShowSelected();
            }
        }

        public bool Selected
        {
            get => Owner != null && Owner.SelectedTab == this;
            set
            {
                if (value && Owner != null)
                {
                    Owner.SelectedTab = this;
                }
            }
        }
    }

    public class BackstageViewClientControl : Panel
    {
    }

    public class BackstageViewItemCollection : List<BackstageViewItemBase>
    {
        private readonly BackstageViewControl m_owner;

        internal BackstageViewItemCollection(BackstageViewControl owner) { m_owner = owner; }

        /// <summary>
        /// Only Add and AddRange refresh the buttons in this stub. Inherited List operations such
        /// as Remove, Insert or Clear leave the strip as it was, while the DevExpress item
        /// collection updates the view on every change.
        /// </summary>
        public new void Add(BackstageViewItemBase item)
        {
            item.Owner = m_owner;
            base.Add(item);
            m_owner.UpdateItems();
        }

        public void AddRange(BackstageViewItemBase[] items)
        {
            foreach (var item in items)
            {
                item.Owner = m_owner;
            }
            base.AddRange(items);
            m_owner.UpdateItems();
        }
    }

    /// <summary>A full-size view with a list of tab items; the selected item's content fills the rest.</summary>
    public class BackstageViewControl : Control, ISupportInitialize
    {
        private readonly ToolStrip m_strip;
        private BackstageViewTabItem m_selected;

        public BackstageViewControl()
        {
            Items = new BackstageViewItemCollection(this);
            m_strip = new ToolStrip
            {
                GripStyle = ToolStripGripStyle.Hidden,
                LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow,
                RenderMode = ToolStripRenderMode.System,
                Dock = DockStyle.None,
            };
            Controls.Add(m_strip);
        }

        public BackstageViewItemCollection Items { get; }
        /// <summary>
        /// Style, ColorScheme and the Office 2013 options are only stored in this stub and change
        /// nothing that is drawn, whereas DevExpress paints the backstage view according to them.
        /// </summary>
        public BackstageViewStyle Style { get; set; }
        public RibbonControlColorScheme ColorScheme { get; set; }
        public BackstageViewOffice2013StyleOptions Office2013StyleOptions { get; } = new BackstageViewOffice2013StyleOptions();

        public BackstageViewTabItem SelectedTab
        {
            get => m_selected;
            set
            {
                if (m_selected == value)
                {
                    return;
                }
                m_selected = value;
                ShowSelected();
            }
        }

        internal void UpdateItems()
        {
            m_strip.SuspendLayout();
            m_strip.Items.Clear();
            foreach (var item in Items)
            {
                if (item is BackstageViewTabItem tab)
                {
                    var button = new ToolStripButton(tab.Caption) { Checked = tab == m_selected, TextAlign = ContentAlignment.MiddleLeft };
                    button.Click += (s, e) => SelectedTab = tab;
                    m_strip.Items.Add(button);
                }
                else
                {
                    m_strip.Items.Add(new ToolStripSeparator());
                }
            }
            m_strip.ResumeLayout();
            if (m_selected == null)
            {
                SelectedTab = Items.OfType<BackstageViewTabItem>().FirstOrDefault();
            }
            PerformLayout();
        }

        internal void ShowSelected()
        {
            var tabs = Items.OfType<BackstageViewTabItem>().ToList();
            foreach (var tab in tabs)
            {
                if (tab.ContentControl != null)
                {
                    tab.ContentControl.Visible = tab == m_selected;
                }
            }
            int index = 0;
            foreach (ToolStripItem item in m_strip.Items)
            {
                if (item is ToolStripButton button)
                {
                    button.Checked = index < tabs.Count && tabs[index] == m_selected;
                    index++;
                }
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var client = ClientRectangle;
            int w = Math.Max(120, m_strip.PreferredSize.Width);
            m_strip.Bounds = new Rectangle(client.Left, client.Top, w, client.Height);
            var content = new Rectangle(client.Left + w, client.Top, Math.Max(0, client.Width - w), client.Height);
            foreach (var control in Controls.OfType<BackstageViewClientControl>())
            {
                control.Bounds = content;
            }
        }

        public void BeginInit() { }

        public void EndInit() { UpdateItems(); }
    }
}
