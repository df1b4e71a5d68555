// Stands in for the DevExpress.XtraWizard part of the DevExpress WinForms library (WizardControl, its pages and
// events): shows one page at a time under a title bar, with Back, Next, Finish and Cancel buttons below.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraWizard
{
    /// <summary>
    /// WizardControl keeps its pages in a WizardPageCollection, which adds each page as a child
    /// control and gives it a back-reference to the wizard. Only the selected page is shown. Next
    /// raises NextClick, PageValidating and PageCommit, then moves to the following page whose own
    /// Visible flag is true. Back does the same without the commit. Each move goes through
    /// ChangePage, where a SelectedPageChanging handler may cancel it or pick another page, and
    /// then SelectedPageChanged and PageInit follow. The first visible page is selected at EndInit
    /// or when the control is created. On the last visible page Finish takes the place of Next, and
    /// CustomizeCommandButtons may still change the Next and Finish buttons.
    /// </summary>
    public enum Direction { Forward, Backward }

    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction) { Direction = direction; }

        public Direction Direction { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardPageChangingEventArgs : EventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; }

        /// <summary>The page about to be shown; a handler may set another page.</summary>
        public BaseWizardPage Page { get; set; }
        public Direction Direction { get; }
        public bool Cancel { get; set; }
    }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }

        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    /// <summary>A command button of the wizard, as offered to <see cref="WizardControl.CustomizeCommandButtons"/>.</summary>
    public class WizardButton
    {
        internal WizardButton(Button button) { Button = button; }

        internal Button Button { get; }

        public string Text
        {
            get => Button.Text;
            set => Button.Text = value;
        }

        public bool Visible { get; set; } = true;

        public bool Enabled
        {
            get => Button.Enabled;
            set => Button.Enabled = value;
        }
    }

    public class CustomizeCommandButtonsEventArgs : EventArgs
    {
        internal CustomizeCommandButtonsEventArgs(BaseWizardPage page, WizardButton next, WizardButton finish)
        {
            Page = page;
            NextButton = next;
            FinishButton = finish;
        }

        public BaseWizardPage Page { get; }
        public WizardButton NextButton { get; }
        public WizardButton FinishButton { get; }
    }

    public delegate void WizardCustomizeCommandButtonsEventHandler(object sender, CustomizeCommandButtonsEventArgs e);

    /// <summary>
    /// A page of a <see cref="WizardControl"/>. <see cref="Visible"/> says whether the wizard visits the page; the wizard
    /// itself shows and hides the page control.
    /// </summary>
    public abstract class BaseWizardPage : Panel
    {
        private string m_descriptionText;
        private bool m_visible = true;

        protected BaseWizardPage()
        {
            base.Visible = false;
        }

        public string DescriptionText
        {
            get => m_descriptionText;
            set
            {
                m_descriptionText = value;
                Wizard?.UpdateHeader();
            }
        }

        /// <summary>False to skip the page when moving through the wizard.</summary>
        public new bool Visible
        {
            get => m_visible;
            set
            {
                if (m_visible == value)
                {
                    return;
                }
                m_visible = value;
                Wizard?.UpdateButtons();
            }
        }

        internal WizardControl Wizard { get; set; }

        public event WizardPageValidatingEventHandler PageValidating;
        public event EventHandler PageInit;
        public event EventHandler PageCommit;

        internal void SetShown(bool shown) { base.Visible = shown; }

        internal WizardPageValidatingEventArgs RaisePageValidating(Direction direction)
        {
            var args = new WizardPageValidatingEventArgs(direction);
            PageValidating?.Invoke(this, args);
            return args;
        }

        internal void RaisePageInit() { PageInit?.Invoke(this, EventArgs.Empty); }

        internal void RaisePageCommit() { PageCommit?.Invoke(this, EventArgs.Empty); }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Wizard?.UpdateHeader();
        }
    }

    public class WizardPage : BaseWizardPage
    {
    }

    public class CompletionWizardPage : BaseWizardPage
    {
    }

    public class WizardPageCollection : IEnumerable<BaseWizardPage>
    {
        private readonly WizardControl m_owner;
        private readonly List<BaseWizardPage> m_pages = new List<BaseWizardPage>();

        internal WizardPageCollection(WizardControl owner) { m_owner = owner; }

        public int Count => m_pages.Count;

        public BaseWizardPage this[int index] => m_pages[index];

        public void Add(BaseWizardPage page) { AddRange(new[] { page }); }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (var page in pages)
            {
                if (page == null || m_pages.Contains(page))
                {
                    continue;
                }
                page.Wizard = m_owner;
                m_pages.Add(page);
                if (!m_owner.Controls.Contains(page))
                {
                    m_owner.Controls.Add(page);
                }
            }
            m_owner.UpdateButtons();
        }

        public void Remove(BaseWizardPage page)
        {
            if (m_pages.Remove(page))
            {
                page.Wizard = null;
                m_owner.Controls.Remove(page);
                m_owner.UpdateButtons();
            }
        }

        public bool Contains(BaseWizardPage page) => m_pages.Contains(page);

        public int IndexOf(BaseWizardPage page) => m_pages.IndexOf(page);

        public IEnumerator<BaseWizardPage> GetEnumerator() => m_pages.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class WizardAppearanceCollection
    {
        /// <summary>
        /// UpdateHeader uses only this appearance's font, back and fore colors and centered
        /// horizontal alignment; DevExpress applies its other appearance settings as well.
        /// </summary>
        public AppearanceObject PageTitle { get; } = new AppearanceObject();
    }

    /// <summary>
    /// A wizard: shows the selected page with its title; Next validates the page (<see cref="BaseWizardPage.PageValidating"/>),
    /// commits it and moves to the next visible page; Back validates and moves to the previous visible page.
    /// </summary>
    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Panel m_header;
        private readonly Label m_title;
        private readonly Label m_description;
        private readonly Panel m_buttonBar;
        private readonly WizardButton m_prev;
        private readonly WizardButton m_next;
        private readonly WizardButton m_finish;
        private readonly WizardButton m_cancel;
        private BaseWizardPage m_selectedPage;
        private bool m_firstPageEntered;
        private string m_nextText = "&Next >";
        private string m_previousText = "< &Back";
        private string m_finishText = "&Finish";
        private string m_cancelText = "Cancel";

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);

            m_title = new Label { Dock = DockStyle.Top, Height = 30, Padding = new Padding(12, 6, 12, 0), AutoEllipsis = true };
            m_title.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
            m_description = new Label { Dock = DockStyle.Fill, Padding = new Padding(24, 2, 12, 4), AutoEllipsis = true };
            m_header = new Panel { Height = 58, BackColor = SystemColors.Window };
            m_header.Controls.Add(m_description);
            m_header.Controls.Add(m_title);

            m_buttonBar = new Panel { Height = 46 };
            m_prev = new WizardButton(MakeButton(m_previousText, (s, e) => MoveBack()));
            m_next = new WizardButton(MakeButton(m_nextText, (s, e) => MoveNext()));
            m_finish = new WizardButton(MakeButton(m_finishText, (s, e) => Finish()));
            m_cancel = new WizardButton(MakeButton(m_cancelText, (s, e) => Cancel()));

            Controls.Add(m_header);
            Controls.Add(m_buttonBar);
        }

        public WizardPageCollection Pages { get; }
        public WizardAppearanceCollection Appearance { get; } = new WizardAppearanceCollection();
        /// <summary>
        /// LookAndFeel is only stored here and nothing reads it, while in DevExpress it selects the
        /// skin the wizard is drawn with.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public string NextText
        {
            get => m_nextText;
            set
            {
                m_nextText = value;
                UpdateButtons();
            }
        }

        public string PreviousText
        {
            get => m_previousText;
            set
            {
                m_previousText = value;
                UpdateButtons();
            }
        }

        public string FinishText
        {
            get => m_finishText;
            set
            {
                m_finishText = value;
                UpdateButtons();
            }
        }

        public string CancelText
        {
            get => m_cancelText;
            set
            {
                m_cancelText = value;
                UpdateButtons();
            }
        }

        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardCustomizeCommandButtonsEventHandler CustomizeCommandButtons;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;

        /// <summary>The page shown; setting it moves there without validating the current page.</summary>
        public BaseWizardPage SelectedPage
        {
            get => m_selectedPage;
            set
            {
                if (value == null || value == m_selectedPage || !Pages.Contains(value))
                {
                    return;
                }
                var direction = Pages.IndexOf(value) < Pages.IndexOf(m_selectedPage) ? Direction.Backward : Direction.Forward;
                ChangePage(value, direction);
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            EnsureSelectedPage();
        }

        /// <summary>Validates and commits the current page, then shows the next visible page.</summary>
        public bool MoveNext()
        {
            var page = m_selectedPage;
            if (page == null)
            {
                return false;
            }
            var click = new WizardCommandButtonClickEventArgs(page);
            NextClick?.Invoke(this, click);
            if (click.Handled || !ValidatePage(page, Direction.Forward))
            {
                return false;
            }
            page.RaisePageCommit();
            var next = NextVisiblePage(page, 1);
            return next != null && ChangePage(next, Direction.Forward);
        }

        /// <summary>Validates the current page for going back, then shows the previous visible page.</summary>
        public bool MoveBack()
        {
            var page = m_selectedPage;
            if (page == null)
            {
                return false;
            }
            var click = new WizardCommandButtonClickEventArgs(page);
            PrevClick?.Invoke(this, click);
            if (click.Handled || !ValidatePage(page, Direction.Backward))
            {
                return false;
            }
            var prev = NextVisiblePage(page, -1);
            return prev != null && ChangePage(prev, Direction.Backward);
        }

        private void Finish()
        {
            var page = m_selectedPage;
            if (page != null)
            {
                if (!ValidatePage(page, Direction.Forward))
                {
                    return;
                }
                page.RaisePageCommit();
            }
            FinishClick?.Invoke(this, new CancelEventArgs());
        }

        private void Cancel()
        {
            CancelClick?.Invoke(this, new CancelEventArgs());
        }

        private bool ValidatePage(BaseWizardPage page, Direction direction)
        {
            var args = page.RaisePageValidating(direction);
            if (args.Valid)
            {
                return true;
            }
            if (!string.IsNullOrEmpty(args.ErrorText))
            {
                MessageBox.Show(FindForm(), args.ErrorText, FindForm()?.Text ?? Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return false;
        }

        private BaseWizardPage NextVisiblePage(BaseWizardPage from, int step)
        {
            for (int i = Pages.IndexOf(from) + step; i >= 0 && i < Pages.Count; i += step)
            {
                if (Pages[i].Visible)
                {
                    return Pages[i];
                }
            }
            return null;
        }

        private bool ChangePage(BaseWizardPage page, Direction direction)
        {
            var prev = m_selectedPage;
            var changing = new WizardPageChangingEventArgs(prev, page, direction);
            SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel || changing.Page == null)
            {
                return false;
            }
            page = changing.Page;
            m_selectedPage = page;
            foreach (var p in Pages)
            {
                p.SetShown(p == page);
            }
            UpdateHeader();
            PerformLayout();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, page, direction));
            m_firstPageEntered = true;
            page.RaisePageInit();
            UpdateButtons();
            return true;
        }

        /// <summary>Shows the first visible page when no page is selected yet.</summary>
        private void EnsureSelectedPage()
        {
            if (m_selectedPage != null)
            {
                return;
            }
            m_selectedPage = Pages.FirstOrDefault(p => p.Visible);
            foreach (var p in Pages)
            {
                p.SetShown(p == m_selectedPage);
            }
            UpdateHeader();
            UpdateButtons();
            PerformLayout();
        }

        /// <summary>The first page is entered when the wizard is first shown.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            EnsureSelectedPage();
            if (!m_firstPageEntered && m_selectedPage != null)
            {
                m_firstPageEntered = true;
                m_selectedPage.RaisePageInit();
                UpdateButtons();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage page)
            {
                page.Wizard = this;
                page.SetShown(page == m_selectedPage);
                PerformLayout();
            }
        }

        internal void UpdateHeader()
        {
            var page = m_selectedPage;
            m_title.Text = page?.Text;
            m_description.Text = page?.DescriptionText;
            var title = Appearance.PageTitle;
            if (title.Options.UseFont && title.Font != null)
            {
                m_title.Font = title.Font;
                m_title.Height = title.Font.Height + 14;
            }
            if (title.Options.UseBackColor && title.BackColor != Color.Empty)
            {
                m_header.BackColor = title.BackColor;
            }
            if (title.Options.UseForeColor && title.ForeColor != Color.Empty)
            {
                m_title.ForeColor = title.ForeColor;
                m_description.ForeColor = title.ForeColor;
            }
            if (title.Options.UseTextOptions && title.TextOptions.HAlignment == HorzAlignment.Center)
            {
                m_title.TextAlign = ContentAlignment.MiddleCenter;
                m_description.TextAlign = ContentAlignment.TopCenter;
            }
            m_header.Height = m_title.Height + (string.IsNullOrEmpty(m_description.Text) ? 6 : 28);
        }

        /// <summary>Sets the command buttons for the current page, then lets <see cref="CustomizeCommandButtons"/> change them.</summary>
        internal void UpdateButtons()
        {
            var page = m_selectedPage;
            bool last = page != null && NextVisiblePage(page, 1) == null;
            m_prev.Text = m_previousText;
            m_next.Text = m_nextText;
            m_finish.Text = m_finishText;
            m_cancel.Text = m_cancelText;
            m_prev.Visible = true;
            m_next.Visible = !last;
            m_finish.Visible = last;
            m_cancel.Visible = true;
            m_prev.Enabled = page != null && NextVisiblePage(page, -1) != null;
            m_next.Enabled = page != null && !last;
            if (page != null)
            {
                CustomizeCommandButtons?.Invoke(this, new CustomizeCommandButtonsEventArgs(page, m_next, m_finish));
            }
            LayoutButtons();
        }

        private Button MakeButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, Size = new Size(96, 28), UseVisualStyleBackColor = true };
            button.Click += click;
            m_buttonBar.Controls.Add(button);
            return button;
        }

        private void LayoutButtons()
        {
            int x = m_buttonBar.ClientSize.Width - 12;
            int y = (m_buttonBar.ClientSize.Height - 28) / 2;
            foreach (var wb in new[] { m_cancel, m_finish, m_next, m_prev })
            {
                wb.Button.Visible = wb.Visible;
                if (!wb.Visible)
                {
                    continue;
                }
                int width = Math.Max(96, TextRenderer.MeasureText(wb.Text ?? string.Empty, wb.Button.Font).Width + 24);
                x -= width;
                wb.Button.Bounds = new Rectangle(x, y, width, 28);
                x -= wb == m_cancel ? 16 : 6;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var client = ClientRectangle;
            m_header.Bounds = new Rectangle(client.Left, client.Top, client.Width, m_header.Height);
            m_buttonBar.Bounds = new Rectangle(client.Left, client.Bottom - m_buttonBar.Height, client.Width, m_buttonBar.Height);
            var pageRect = new Rectangle(client.Left, m_header.Bottom, client.Width, Math.Max(0, m_buttonBar.Top - m_header.Bottom));
            foreach (var page in Pages)
            {
                page.Bounds = pageRect;
            }
            LayoutButtons();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, m_buttonBar.Top - 1, Width, m_buttonBar.Top - 1);
        }
    }
}
