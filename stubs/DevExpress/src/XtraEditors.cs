// Stands in for the DevExpress.XtraEditors part of the DevExpress WinForms library: forms, user controls, buttons,
// labels, panels, pictures, list boxes, tiles' text elements and the message box. Each control is the nearest
// Windows Forms control; its Appearance settings feed the control's font and colours.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum Alignment { Default, Near, Center, Far }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum TileControlImageToTextAlignment { Default, None, Left, Top, Right, Bottom }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }

    /// <summary>Reads the font and colours an appearance object overrides.</summary>
    internal static class AppearanceReader
    {
        public static Font Font(AppearanceObject a, Font fallback) => a != null && a.Options.UseFont && a.Font != null ? a.Font : fallback;

        public static Color ForeColor(AppearanceObject a, Color fallback) => a != null && a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : fallback;

        public static Color BackColor(AppearanceObject a, Color fallback, bool allowTransparent) =>
            a != null && a.Options.UseBackColor && !a.BackColor.IsEmpty && (allowTransparent || a.BackColor.A == 255) ? a.BackColor : fallback;

        public static ContentAlignment Align(AppearanceObject a, ContentAlignment fallback)
        {
            if (a == null || !a.Options.UseTextOptions)
            {
                return fallback;
            }
            int col = a.TextOptions.HAlignment == HorzAlignment.Center ? 1 : a.TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = a.TextOptions.VAlignment == VertAlignment.Center ? 1 : a.TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 0;
            if (a.TextOptions.HAlignment == HorzAlignment.Default)
            {
                col = ((int)Math.Log((int)fallback, 2)) % 4;
            }
            if (a.TextOptions.VAlignment == VertAlignment.Default)
            {
                row = ((int)Math.Log((int)fallback, 2)) / 4;
            }
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>A form with the library's appearance and skin settings.</summary>
    public class XtraForm : Form, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// LookAndFeel and FormBorderEffect are only stored here, so the form keeps the system
        /// frame, whereas DevExpress applies the skin to the form and draws the shadow or glow
        /// border effect.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormBorderEffect FormBorderEffect { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Keeps a top-level window inside the screen's working area.</summary>
        protected override void OnShown(EventArgs e)
        {
            if (TopLevel && !IsMdiChild)
            {
                Rectangle area = Screen.FromControl(this).WorkingArea;
                if (!area.Contains(Bounds))
                {
                    MinimumSize = new Size(Math.Min(MinimumSize.Width, area.Width), Math.Min(MinimumSize.Height, area.Height));
                    int w = Math.Min(Width, area.Width);
                    int h = Math.Min(Height, area.Height);
                    Bounds = new Rectangle(Math.Min(Math.Max(Left, area.Left), area.Right - w), Math.Min(Math.Max(Top, area.Top), area.Bottom - h), w, h);
                }
            }
            base.OnShown(e);
        }

        public override Font Font { get => AppearanceReader.Font(Appearance, base.Font); set => base.Font = value; }
        public override Color ForeColor { get => AppearanceReader.ForeColor(Appearance, base.ForeColor); set => base.ForeColor = value; }
        public override Color BackColor { get => AppearanceReader.BackColor(Appearance, base.BackColor, false); set => base.BackColor = value; }
    }

    /// <summary>A user control with the library's appearance and skin settings.</summary>
    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public override Font Font { get => AppearanceReader.Font(Appearance, base.Font); set => base.Font = value; }
        public override Color ForeColor { get => AppearanceReader.ForeColor(Appearance, base.ForeColor); set => base.ForeColor = value; }
        public override Color BackColor { get => AppearanceReader.BackColor(Appearance, base.BackColor, true); set => base.BackColor = value; }
    }

    /// <summary>Shows a message and returns the button the user chose.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// Each overload hands its arguments straight to the standard Windows Forms MessageBox, so
        /// the dialog carries no skin, unlike DevExpress, which shows its own skinned message form.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);

        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(text, caption, buttons, icon);
    }

    public class SimpleButtonImageOptions
    {
        private readonly Button m_button;

        internal SimpleButtonImageOptions(Button button) { m_button = button; }

        public Image Image { get => m_button.Image; set => m_button.Image = value; }

        public ImageLocation Location
        {
            get => m_location;
            set
            {
                m_location = value;
                if (value != ImageLocation.Default && value != ImageLocation.MiddleCenter)
                {
                    m_button.ImageAlign = (ContentAlignment)Enum.Parse(typeof(ContentAlignment), value.ToString());
                    m_button.TextImageRelation = TextImageRelation.ImageBeforeText;
                }
            }
        }

        private ImageLocation m_location;
    }

    /// <summary>A push button.</summary>
    public class SimpleButton : Button
    {
        private SuperToolTip m_superTip;
        private ToolTip m_toolTip;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// LookAndFeel, ButtonStyle and StyleController are only stored in this stub, and only
        /// Appearance reaches the button's font and colours, whereas DevExpress draws the button
        /// with the skin and style these select.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SimpleButtonImageOptions ImageOptions { get; }
        public BorderStyles ButtonStyle { get; set; }
        public object StyleController { get; set; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }

        /// <summary>The tool tip shown when the mouse rests on the button.</summary>
        public SuperToolTip SuperTip
        {
            get => m_superTip;
            set
            {
                m_superTip = value;
                if (m_toolTip == null)
                {
                    m_toolTip = new ToolTip();
                }
                // The super tip is reduced to the text of its ToString in a plain Windows Forms
                // tool tip, where DevExpress shows a formatted pop-up with its title and items.
                m_toolTip.SetToolTip(this, value?.ToString());
            }
        }

        public override Font Font { get => AppearanceReader.Font(Appearance, base.Font); set => base.Font = value; }
        public override Color ForeColor { get => AppearanceReader.ForeColor(Appearance, base.ForeColor); set => base.ForeColor = value; }
        public override Color BackColor { get => AppearanceReader.BackColor(Appearance, base.BackColor, false); set => base.BackColor = value; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_toolTip?.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A text label; with LabelAutoSizeMode.Vertical it keeps its width and grows to fit wrapped text.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode m_autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object StyleController { get; set; }
        /// <summary>
        /// This BorderStyle only keeps the value and hides Label.BorderStyle, so no frame is drawn,
        /// while the DevExpress label draws the chosen border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => m_autoSizeMode;
            set
            {
                m_autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                FitHeight();
            }
        }

        public override Font Font { get => AppearanceReader.Font(Appearance, base.Font); set => base.Font = value; }
        public override Color ForeColor { get => AppearanceReader.ForeColor(Appearance, base.ForeColor); set => base.ForeColor = value; }
        public override Color BackColor { get => AppearanceReader.BackColor(Appearance, base.BackColor, true); set => base.BackColor = value; }
        public override ContentAlignment TextAlign { get => AppearanceReader.Align(Appearance, base.TextAlign); set => base.TextAlign = value; }

        protected override void OnTextChanged(EventArgs e)
        {
            FitHeight();
            base.OnTextChanged(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitHeight();
        }

        private void FitHeight()
        {
            if (m_autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0)
            {
                return;
            }
            Size needed = TextRenderer.MeasureText(Text ?? string.Empty, Font, new Size(Width - Padding.Horizontal, int.MaxValue), TextFormatFlags.WordBreak);
            int height = needed.Height + Padding.Vertical;
            if (height != Height)
            {
                Height = height;
            }
        }
    }

    /// <summary>A panel; a non-NoBorder style draws a thin frame.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles m_borderStyle;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new BorderStyles BorderStyle
        {
            get => m_borderStyle;
            // Every style other than NoBorder maps to the same single-line frame, whereas
            // DevExpress draws Simple, Flat, Style3D and its other styles each differently.
            set { m_borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public override Font Font { get => AppearanceReader.Font(Appearance, base.Font); set => base.Font = value; }
        public override Color ForeColor { get => AppearanceReader.ForeColor(Appearance, base.ForeColor); set => base.ForeColor = value; }
        public override Color BackColor { get => AppearanceReader.BackColor(Appearance, base.BackColor, true); set => base.BackColor = value; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A captioned group of controls.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AppearanceCaption and CaptionImage are only stored here, so the caption is the plain
        /// GroupBox text, unlike DevExpress, which draws the caption with that appearance and
        /// image.
        /// </summary>
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Image CaptionImage { get; set; }

        public override Font Font { get => AppearanceReader.Font(Appearance, base.Font); set => base.Font = value; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A horizontal line across the control.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Padding = new Padding(9);
        }

        public Alignment LineAlignment { get; set; } = Alignment.Center;
        public Color LineColor { get; set; } = SystemColors.ControlDark;
        public DashStyle LineStyle { get; set; } = DashStyle.Solid;
        public int LineThickness { get; set; } = 1;
        public Orientation LineOrientation { get; set; } = Orientation.Horizontal;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        protected override Size DefaultSize => new Size(200, 20);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, Math.Max(0, Width - Padding.Horizontal), Math.Max(0, Height - Padding.Vertical));
            bool horizontal = LineOrientation == Orientation.Horizontal;
            float along = LineAlignment == Alignment.Near ? 0 : LineAlignment == Alignment.Far ? 1 : 0.5f;
            using (var pen = new Pen(LineColor.IsEmpty ? SystemColors.ControlDark : LineColor, Math.Max(1, LineThickness)) { DashStyle = LineStyle })
            {
                if (horizontal)
                {
                    float y = r.Top + (r.Height - 1) * along;
                    e.Graphics.DrawLine(pen, r.Left, y, r.Right, y);
                }
                else
                {
                    float x = r.Left + (r.Width - 1) * along;
                    e.Graphics.DrawLine(pen, x, r.Top, x, r.Bottom);
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows an image; EditValue and Image are the same picture.</summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public new BorderStyles BorderStyle { get => Properties.BorderStyle; set => Properties.BorderStyle = value; }

        public object EditValue
        {
            get => Image;
            set { Image = value as Image ?? (value is byte[] bytes ? Image.FromStream(new System.IO.MemoryStream(bytes)) : null); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler EditValueChanged;

        public override Color BackColor { get => AppearanceReader.BackColor(Properties.Appearance, base.BackColor, true); set => base.BackColor = value; }

        private void ApplyProperties()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip: SizeMode = PictureBoxSizeMode.Normal; break;
                case PictureSizeMode.Stretch:
                // StretchHorizontal and StretchVertical stretch the image both ways here, while
                // DevExpress stretches it along one axis only.
                case PictureSizeMode.StretchHorizontal:
                case PictureSizeMode.StretchVertical: SizeMode = PictureBoxSizeMode.StretchImage; break;
                // The default branch shows Squeeze like Zoom, so a small image is enlarged here,
                // whereas DevExpress Squeeze only shrinks images that do not fit and shows smaller
                // ones at their own size.
                default: SizeMode = PictureBoxSizeMode.Zoom; break;
            }
            base.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            SetStyle(ControlStyles.Selectable, Properties.AllowFocused);
        }
    }

    /// <summary>A list of items; the selected index and items are those of the list box.</summary>
    public class ListBoxControl : ListBox
    {
        /// <summary>
        /// Only Appearance.Font is applied to this list box and its colour settings are ignored,
        /// whereas DevExpress uses the appearance colours for the list's background and text.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object StyleController { get; set; }

        public override Font Font { get => AppearanceReader.Font(Appearance, base.Font); set => base.Font = value; }
    }

    /// <summary>An item of an <see cref="ImageListBoxControl"/>: a text and an index into the control's images.</summary>
    public class ImageListBoxItem
    {
        public ImageListBoxItem(object value, int imageIndex) { Value = value; ImageIndex = imageIndex; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() => Value?.ToString() ?? string.Empty;
    }

    public class ImageListBoxItemCollection : ListBox.ObjectCollection
    {
        public ImageListBoxItemCollection(ListBox owner) : base(owner) { }

        public int Add(object value, int imageIndex) => Add(new ImageListBoxItem(value, imageIndex));
    }

    /// <summary>A list box that draws an image before each item's text.</summary>
    public class ImageListBoxControl : ListBoxControl
    {
        public ImageListBoxControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 20;
        }

        public new ImageListBoxItemCollection Items => (ImageListBoxItemCollection)base.Items;

        /// <summary>An ImageList or an <see cref="ImageCollection"/>.</summary>
        public object ImageList { get; set; }

        protected override ObjectCollection CreateItemCollection() => new ImageListBoxItemCollection(this);

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < base.Items.Count)
            {
                object item = base.Items[e.Index];
                int x = e.Bounds.Left + 2;
                Image image = null;
                if (item is ImageListBoxItem imageItem && imageItem.ImageIndex >= 0)
                {
                    if (ImageList is ImageList list && imageItem.ImageIndex < list.Images.Count)
                    {
                        image = list.Images[imageItem.ImageIndex];
                    }
                    else if (ImageList is ImageCollection collection)
                    {
                        image = collection.Images[imageItem.ImageIndex];
                    }
                }
                if (image != null)
                {
                    int size = Math.Min(image.Height, e.Bounds.Height - 2);
                    e.Graphics.DrawImage(image, x, e.Bounds.Top + (e.Bounds.Height - size) / 2, size * image.Width / Math.Max(1, image.Height), size);
                    x += size * image.Width / Math.Max(1, image.Height) + 4;
                }
                TextRenderer.DrawText(e.Graphics, item?.ToString(), e.Font, new Rectangle(x, e.Bounds.Top, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            e.DrawFocusRectangle();
        }
    }

    public class TileItemElementImageOptions
    {
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; } = -1;
    }

    /// <summary>A text and image shown on a tile.</summary>
    public class TileItemElement
    {
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public int AnchorIndent { get; set; }
        public int Width { get; set; }
    }
}
