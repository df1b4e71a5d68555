// Stands in for the DevExpress.Utils, DevExpress.Images and DevExpress.Data parts of the DevExpress WinForms library:
// appearance objects, shared enums, image collections, tool tips and keyboard shortcuts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, Object, Cursor }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Font, colours and text layout of a visual element.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ToolTipItemBase
    {
    }

    public class ToolTipTitleItem : ToolTipItemBase
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ToolTipItemCollection : List<ToolTipItemBase>
    {
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        /// <summary>The text of all title items, one per line.</summary>
        public override string ToString()
        {
            var lines = new List<string>();
            foreach (var item in Items)
            {
                if (item is ToolTipTitleItem title && !string.IsNullOrEmpty(title.Text))
                {
                    lines.Add(title.Text);
                }
            }
            return string.Join(Environment.NewLine, lines);
        }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; }
        public string Text { get; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position)
        {
            SelectedControl = control;
            ControlMousePosition = position;
        }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>
    /// Shows tool tips for the controls attached with <see cref="SetToolTip"/> or through a control's
    /// ToolTipController property: on mouse moves it asks <see cref="GetActiveObjectInfo"/> for the text.
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip m_toolTip = new ToolTip();
        private readonly Dictionary<Control, object> m_lastObject = new Dictionary<Control, object>();

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>Starts showing tool tips for the control.</summary>
        public void SetToolTip(Control control, string text)
        {
            if (control == null)
            {
                return;
            }
            m_toolTip.SetToolTip(control, text);
            control.MouseMove -= OnControlMouseMove;
            control.MouseMove += OnControlMouseMove;
        }

        private void OnControlMouseMove(object sender, MouseEventArgs e)
        {
            var control = (Control)sender;
            var handler = GetActiveObjectInfo;
            if (handler == null)
            {
                return;
            }
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, e.Location);
            handler(this, args);
            m_lastObject.TryGetValue(control, out object last);
            object current = args.Info?.Object;
            if (Equals(last, current))
            {
                return;
            }
            m_lastObject[control] = current;
            m_toolTip.SetToolTip(control, args.Info?.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController() { }
        public DefaultToolTipController(IContainer container) { container?.Add(this); }
        public ToolTipController DefaultController { get; } = new ToolTipController();
    }

    /// <summary>The serialized image list of an <see cref="ImageCollection"/> as stored in resources.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<int, string> m_keys = new Dictionary<int, string>();

        public void SetKeyName(int index, string name) { m_keys[index] = name; }

        public new Image this[int index] => index >= 0 && index < Count ? base[index] : null;
    }

    /// <summary>An indexed list of images.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public ImageCollectionStreamer ImageStream
        {
            get
            {
                var streamer = new ImageCollectionStreamer();
                streamer.Images.AddRange(Images);
                return streamer;
            }
            set
            {
                Images.Clear();
                if (value != null)
                {
                    Images.AddRange(value.Images);
                }
            }
        }

        public void InsertGalleryImage(string name, string galleryPath, Image image, int index)
        {
            index = Math.Max(0, Math.Min(index, Images.Count));
            Images.Insert(index, image);
            Images.SetKeyName(index, name);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum TextOrientation { Default, Horizontal, VerticalUpwards, VerticalDownwards }
}

namespace DevExpress.Images
{
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>Images looked up by their gallery path; a missing image is drawn as a plain placeholder.</summary>
    public class ImageResourceCache
    {
        private readonly Dictionary<string, Image> m_images = new Dictionary<string, Image>();

        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string path)
        {
            if (!m_images.TryGetValue(path ?? string.Empty, out Image image))
            {
                // Nothing is loaded from the DevExpress image gallery here, as the real
                // ImageResourceCache does. Each new path instead gets a blank bitmap, 32 pixels
                // square when the path contains "32x32" and 16 otherwise, and that bitmap is kept
                // for later calls with the same path.
                int size = path != null && path.Contains("32x32") ? 32 : 16;
                image = new Bitmap(size, size);
                m_images[path ?? string.Empty] = image;
            }
            return image;
        }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
