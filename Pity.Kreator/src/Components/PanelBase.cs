using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Base of the wizard panels: a caption (<see cref="Title"/>), marking of wrong editors, and a
    /// two-column layout (description, editor) the panels fill row by row.
    /// </summary>
    public class PanelBase : BaseViewPanel
    {
        protected DXErrorProvider errorProvider;

        private TableLayoutPanel uklad;
        private Label tytul;
        private readonly ToolTip bledyToolTip = new ToolTip();
        private readonly System.Collections.Generic.Dictionary<Control, Color> bledy = new System.Collections.Generic.Dictionary<Control, Color>();
        private readonly System.Collections.Generic.Dictionary<Control, Label> opisy = new System.Collections.Generic.Dictionary<Control, Label>();

        public PanelBase()
        {
            this.errorProvider = new DXErrorProvider();
            this.errorProvider.ContainerControl = this;
            this.AutoScroll = true;
        }

        /// <summary>
        /// Caption shown above the panel's rows.
        /// </summary>
        public string Title
        {
            get { return tytul == null ? string.Empty : tytul.Text; }
            set
            {
                if (tytul == null)
                {
                    tytul = new Label
                    {
                        Dock = DockStyle.Top,
                        Height = 28,
                        Font = new Font("Open Sans", 10F, FontStyle.Bold),
                        ForeColor = Color.FromArgb(40, 84, 131)
                    };
                    this.Controls.Add(tytul);
                    tytul.SendToBack();
                }
                tytul.Text = value;
            }
        }

        private TableLayoutPanel Uklad
        {
            get
            {
                if (uklad == null)
                {
                    uklad = new TableLayoutPanel
                    {
                        Dock = DockStyle.Top,
                        AutoSize = true,
                        ColumnCount = 2,
                        Padding = new Padding(4)
                    };
                    uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65F));
                    uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
                    this.Controls.Add(uklad);
                    uklad.BringToFront();
                }
                return uklad;
            }
        }

        /// <summary>
        /// Adds a row with a description and the editor; returns the editor.
        /// </summary>
        protected T Wiersz<T>(string opis, T edit) where T : Control
        {
            Label label = new Label { Text = opis, AutoSize = true, MaximumSize = new Size(420, 0), Anchor = AnchorStyles.Left, Margin = new Padding(3, 6, 3, 3) };
            edit.Dock = DockStyle.Fill;
            Uklad.Controls.Add(label);
            Uklad.Controls.Add(edit);
            opisy[edit] = label;
            return edit;
        }

        /// <summary>
        /// Adds a control over the whole row (a heading, a check box, a button).
        /// </summary>
        protected T CalyWiersz<T>(T control) where T : Control
        {
            control.Anchor = AnchorStyles.Left;
            Uklad.Controls.Add(control);
            Uklad.SetColumnSpan(control, 2);
            return control;
        }

        /// <summary>
        /// Adds a section heading row.
        /// </summary>
        protected Label Naglowek(string text)
        {
            return CalyWiersz(new Label { Text = text, AutoSize = true, Font = new Font("Open Sans", 9F, FontStyle.Bold), Margin = new Padding(3, 10, 3, 3) });
        }

        /// <summary>
        /// Marks an editor as wrong: a pale red background and the message as its tool tip.
        /// </summary>
        protected void Blad(Control edit, string komunikat)
        {
            if (!bledy.ContainsKey(edit)) bledy.Add(edit, edit.BackColor);
            edit.BackColor = Color.MistyRose;
            bledyToolTip.SetToolTip(edit, komunikat);
        }

        /// <summary>
        /// Clears the marks set by <see cref="Blad"/>.
        /// </summary>
        protected void WyczyscBledy()
        {
            foreach (var item in bledy)
            {
                item.Key.BackColor = item.Value;
                bledyToolTip.SetToolTip(item.Key, string.Empty);
            }
            bledy.Clear();
        }

        /// <summary>
        /// Shows or hides a row added by <see cref="Wiersz{T}"/> together with its description.
        /// </summary>
        protected void WierszVisible(Control edit, bool visible)
        {
            edit.Visible = visible;
            Label label;
            if (opisy.TryGetValue(edit, out label)) label.Visible = visible;
        }
    }
}
