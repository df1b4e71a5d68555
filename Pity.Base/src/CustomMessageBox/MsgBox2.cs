/*
 * Shows a borderless modal message dialog with a title, a word-wrapped message, an optional system
 * icon and a row of Polish-captioned buttons. MsgInit.Show creates the form, sets Message and
 * Title, calls InitButtons and InitIcon, then runs it with ShowDialog. Setting Message raises
 * MsgLabel_TextChanged, which can make the form taller so the text fits. Every button's Click goes
 * to ButtonClick, which turns the caption back into the DialogResult that ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base.CustomMessageBox
{
    public partial class MsgBox2 : DevExpress.XtraEditors.XtraForm
    {
        public string Title { get => titleLabel.Text; set => titleLabel.Text = value; }
        /// <summary>
        /// Setting this raises msgLabel's TextChanged event, so the form may grow to fit the new
        /// text.
        /// </summary>
        public string Message { get => msgLabel.Text; set => msgLabel.Text = value; }

        /// <summary>
        /// Holds the buttons built by the Init*Buttons helpers. It is never cleared, so each
        /// InitButtons call loops over every button added so far.
        /// </summary>
        List<Button> _buttonCollection = new List<Button>();
        FlowLayoutPanel _flpButtons = new FlowLayoutPanel();

        public MsgBox2()
        {
            InitializeComponent();

            // RightToLeft puts the first button added at the right edge: for YesNoCancel, Tak is
            // rightmost and Anuluj leftmost.
            _flpButtons.FlowDirection = FlowDirection.RightToLeft;
            _flpButtons.Dock = DockStyle.Fill;

            // This runs after InitializeComponent because _plFooter only exists from then on. The
            // footer's padding of 15 on top and 20 on the right offsets the buttons from its
            // edges.
            _plFooter.Controls.Add(_flpButtons);
        }

        public void InitButtons(Buttons buttons)
        {
            // A value with no case here adds no new buttons.
            switch (buttons)
            {
                case Buttons.AbortRetryIgnore:
                    InitAbortRetryIgnoreButtons();
                    break;

                case Buttons.OK:
                    InitOKButton();
                    break;

                case Buttons.OKCancel:
                    InitOKCancelButtons();
                    break;

                case Buttons.RetryCancel:
                    InitRetryCancelButtons();
                    break;

                case Buttons.YesNo:
                    InitYesNoButtons();
                    break;

                case Buttons.YesNoCancel:
                    InitYesNoCancelButtons();
                    break;
            }

            foreach (Button btn in _buttonCollection)
            {
                btn.ForeColor = Color.White;
                btn.Font = new Font("Open Sans", 9f, FontStyle.Bold);
                btn.Padding = new Padding(2);
                btn.FlatStyle = FlatStyle.Flat;
                btn.Height = 30;
                btn.FlatAppearance.BorderColor = Color.FromArgb(28, 53, 219);

                _flpButtons.Controls.Add(btn);
            }
        }

        public void InitIcon(IconEnum icon)
        {
            // A value with no case leaves _picIcon without an image. Each listed case makes a new
            // bitmap from the system icon.
            switch (icon)
            {
                case IconEnum.Application:
                    _picIcon.Image = SystemIcons.Application.ToBitmap();
                    break;

                case IconEnum.Exclamation:
                    _picIcon.Image = SystemIcons.Exclamation.ToBitmap();
                    break;

                case IconEnum.Error:
                    _picIcon.Image = SystemIcons.Error.ToBitmap();
                    break;

                case IconEnum.Info:
                    _picIcon.Image = SystemIcons.Information.ToBitmap();
                    break;

                case IconEnum.Question:
                    _picIcon.Image = SystemIcons.Question.ToBitmap();
                    break;

                case IconEnum.Shield:
                    _picIcon.Image = SystemIcons.Shield.ToBitmap();
                    break;

                case IconEnum.Warning:
                    _picIcon.Image = SystemIcons.Warning.ToBitmap();
                    break;
            }
        }

        void InitAbortRetryIgnoreButtons()
        {
            // These captions must match the strings in ButtonClick exactly, because the result is
            // chosen by caption text.
            var abort = new Button() { Text = "Zrezygnuj" };
            abort.Click += ButtonClick;

            var retry = new Button() { Text = "Powtórz" };
            retry.Click += ButtonClick;

            var ignore = new Button() { Text = "Zignoruj" };
            ignore.Click += ButtonClick;

            _buttonCollection.Add(abort);
            _buttonCollection.Add(retry);
            _buttonCollection.Add(ignore);
        }

        void InitOKButton()
        {
            var ok = new Button() { Text = "OK" };
            ok.Click += ButtonClick;

            _buttonCollection.Add(ok);
        }

        void InitOKCancelButtons()
        {
            var ok = new Button() { Text = "OK" };
            ok.Click += ButtonClick;

            var cancel = new Button() { Text = "Anuluj" };
            cancel.Click += ButtonClick;

            _buttonCollection.Add(ok);
            _buttonCollection.Add(cancel);
        }

        void InitRetryCancelButtons()
        {
            var retry = new Button() { Text = "Powtórz" };
            retry.Click += ButtonClick;

            var cancel = new Button() { Text = "Anuluj" };
            cancel.Click += ButtonClick;

            _buttonCollection.Add(retry);
            _buttonCollection.Add(cancel);
        }

        void InitYesNoButtons()
        {
            var yes = new Button() { Text = "Tak" };
            yes.Click += ButtonClick;

            var no = new Button() { Text = "Nie" };
            no.Click += ButtonClick;

            _buttonCollection.Add(yes);
            _buttonCollection.Add(no);
        }

        void InitYesNoCancelButtons()
        {
            var yes = new Button() { Text = "Tak" };
            yes.Click += ButtonClick;

            var no = new Button() { Text = "Nie" };
            no.Click += ButtonClick;

            var cancel = new Button() { Text = "Anuluj" };
            cancel.Click += ButtonClick;

            _buttonCollection.Add(yes);
            _buttonCollection.Add(no);
            _buttonCollection.Add(cancel);
        }

        /// <summary>
        /// Chooses the DialogResult from the clicked button's caption. On a form shown with
        /// ShowDialog, assigning DialogResult closes the form and becomes ShowDialog's return
        /// value. A caption with no matching case leaves the result unchanged and the form open.
        /// </summary>
        void ButtonClick(object sender, EventArgs e)
        {
            switch (((Button)sender).Text)
            {
                case "Zrezygnuj":
                    DialogResult = DialogResult.Abort;
                    break;

                case "Powtórz":
                    DialogResult = DialogResult.Retry;
                    break;

                case "Zignoruj":
                    DialogResult = DialogResult.Ignore;
                    break;

                case "OK":
                    DialogResult = DialogResult.OK;
                    break;

                case "Anuluj":
                    DialogResult = DialogResult.Cancel;
                    break;

                case "Tak":
                    DialogResult = DialogResult.Yes;
                    break;

                case "Nie":
                    DialogResult = DialogResult.No;
                    break;
            }
        }

        private void MsgLabel_TextChanged(object sender, EventArgs e)
        {
            var oldHeight = msgLabel.Height;
            var newHeight = MessageSize(msgLabel.Text);

            // The form only grows: a message that measures shorter than the current label keeps
            // the old size. For example, with a label 48 high and text measuring 80, the form
            // grows by 32, and the footer, docked to the bottom, moves down with it.
            if (newHeight.Height > msgLabel.Height)
            {
                var height = Size.Height + (newHeight.Height - oldHeight);
                Size = new Size(Size.Width, height);
                // MeasureText also returns the text's own width, so this line can change the
                // label's width, not only its height.
                msgLabel.Size = newHeight;
            }
        }

        Size MessageSize(string message)
        {
            // The label's current size is passed as the proposed size, and WordBreak wraps the
            // text at that width, so the returned height covers all the wrapped lines.
            return TextRenderer.MeasureText(message, msgLabel.Font, msgLabel.Size, TextFormatFlags.WordBreak);
        }
    }

    public static class MsgInit
    {
        public static DialogResult Show(string message, string title, Buttons buttons, IconEnum icon)
        {
            var mb = new MsgBox2() { Message = message, Title = title };
            mb.InitButtons(buttons);
            mb.InitIcon(icon);

            // Blocks until a button sets DialogResult, then returns that value.
            return mb.ShowDialog();
        }
    }
}
