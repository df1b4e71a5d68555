/*
 * Draws a filled blue circle with a white bold "?" and turns a click into ItemClickEvent; HelpText
 * is only stored for the handler to show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pit.Controls
{
    /// <summary>
    /// Round "?" icon placed beside a question; a click raises ItemClickEvent so the dialog can show
    /// HelpText.
    /// </summary>
    public class HelpItem : Control
    {
        public event EventHandler ItemClickEvent;

        /// <summary>
        /// Explanation shown when the icon is clicked.
        /// </summary>
        public string HelpText { get; set; } = string.Empty;

        public HelpItem()
        {
            // User painting with double buffering avoids flicker, and ResizeRedraw repaints the
            // circle whenever the size changes.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            this.Size = new Size(22, 22);
            this.Cursor = Cursors.Hand;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The circle's diameter is the shorter side less 2, and the circle is centred: at the
            // default 22x22 it is 20 pixels wide at (1, 1).
            int d = Math.Min(this.Width, this.Height) - 2;
            var r = new Rectangle((this.Width - d) / 2, (this.Height - d) / 2, d, d);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var b = new SolidBrush(Color.FromArgb(15, 170, 234)))
                e.Graphics.FillEllipse(b, r);
            using (var f = new Font(this.Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, "?", f, r, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Raised after base.OnClick, so ordinary Click handlers run first.
            this.ItemClickEvent?.Invoke(this, EventArgs.Empty);
        }
    }
}
