using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pity.Base.Controls
{
    /// <summary>
    /// Panel that paints through a back buffer, so pages scroll without flicker.
    /// </summary>
    public class DoubleBufferPanel : Panel
    {
        public DoubleBufferPanel()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            AutoScroll = true;
        }
    }

    /// <summary>
    /// Text editor of the text, amount and code fields; PageField.UpdateField recognises it by
    /// its exact type.
    /// </summary>
    public class TextBoxEx : TextEdit
    {
        public TextBoxEx()
        {
            TabStop = true;
        }
    }

    /// <summary>
    /// Check box of the boolean fields.
    /// </summary>
    public class CheckBoxEx : CheckBox
    {
        public CheckBoxEx()
        {
            Text = string.Empty;
        }
    }

    /// <summary>
    /// Combo of the list fields.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
    }

    /// <summary>
    /// Combo of public-benefit organisations; Krs holds the number of the chosen or typed one.
    /// </summary>
    public class ComboBoxOpp : ComboBox
    {
        public string Krs { get; set; } = string.Empty;
    }

    /// <summary>
    /// A picker whose value is the text of its combo.
    /// </summary>
    public class ItemSelector : UserControl
    {
        public ComboBox m_comboBox = new ComboBox();

        public ItemSelector()
        {
            m_comboBox.Dock = DockStyle.Fill;
            Controls.Add(m_comboBox);
        }
    }
}
