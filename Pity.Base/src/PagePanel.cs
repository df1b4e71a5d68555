/*
 * Shows one PDF page through PDFPageView and overlays the fields of the attached Page: it draws
 * their rectangles, outlines the field under the pointer, and on a click commits the field being
 * edited anywhere in the document and opens the clicked one. Setup order matters: construct with
 * the editable flag and PDFDocument, call SetPage, then Initialize, which sets the page number,
 * height, scale factor and the Graphics used for hover outlines. The mouse and paint handlers read
 * m_page without a null check. Every hit test and draw goes through PageField.ScaleRect with
 * m_scaleFactor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using O2S.Components.PDFView4NET;
using O2S.Components.PDFRender4NET;
using Pity.Base.Fields;


namespace Pity.Base
{
    public class PagePanel: PDFPageView
    {
        Page m_page = null;
        /// <summary>
        /// Window Graphics that OnMouseMove draws hover outlines on outside OnPaint; Initialize
        /// recreates it and Dispose releases it.
        /// </summary>
        System.Drawing.Graphics m_graphics;
        /// <summary>
        /// Initialize sets this to 1152 / (Width - 4); a 580-pixel-wide panel gives 1152 / 576 =
        /// 2.0. Every field rectangle is converted through ScaleRect with this value, so Initialize
        /// must run again after a width change for hit tests to line up.
        /// </summary>
        private float m_scaleFactor = 1.0f;

        public float ScaleFactor
        {
            get{ return m_scaleFactor; }
        }

        public DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_error;
        public ToolTip m_toolTip;

        public bool IsScrollable { get; set; }

        public Page Page 
        { 
            get {return  m_page;} 
        }

        /// <summary>
        /// Before the controls are cleared, bool tags are reset and tags whose runtime type is
        /// exactly PageField cancel their edits. Tooltip entries and controls are removed on both
        /// dispose paths, while the Graphics, error provider and tooltip are disposed only when
        /// disposing is true.
        /// </summary>
        protected override  void Dispose (bool disposing)
        {
            foreach (System.Windows.Forms.Control c in this.Controls)
            {
                if (c.Tag != null)
                {
                    if (c.Tag is bool)
                    {
                        c.Tag = null;
                    }
                    else
                    if (c.Tag.GetType() == typeof(PageField))
                    {
                        ((PageField)c.Tag).CancelEdit();
                    }
                }
            }
            this.m_toolTip.RemoveAll();
            this.Controls.Clear();
            if (disposing)
            {
                if (m_graphics != null)
                {
                    m_graphics.Dispose();
                    m_graphics = null;
                }
                this.m_error.Dispose();
                this.m_toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        public void SetPage(Page p)
        {
            m_page = p;
        }

        /// <summary>
        /// When false, FindField never reports a hit, and neither Initialize nor OnPaint touches
        /// the fields.
        /// </summary>
        bool m_bEditablePanel;

        public void InitZoom()
        {
            this.ZoomMode = PDFZoomMode.FitToViewWidth;
        }
    

        /// <summary>
        /// The error provider and tooltip created here are used by SetError and released in
        /// Dispose; scrolling stays off until Initialize turns it on.
        /// </summary>
        public PagePanel(bool bEditable,PDFDocument pdf_document)
        {
            this.Document = pdf_document;
            Control.CheckForIllegalCrossThreadCalls = false;
            m_bEditablePanel = bEditable;
            m_error = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();

            m_toolTip = new ToolTip();
            m_toolTip.ShowAlways = true;
            m_toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Error;
            m_toolTip.ToolTipTitle = "Błąd:";

            this.AutoSize = false;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AutoScroll = false;

        }





        /// <summary>
        /// The getter reports true whatever was last assigned, while the setter still passes the
        /// value to the base class.
        /// </summary>
        protected override  bool DoubleBuffered
        {
            get
            {
                return true;
            }
            set
            {
                base.DoubleBuffered = value;
            }
        }

        protected override void  OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        protected override void  Select(bool directed, bool forward)
        {
            base.Select(directed, forward);
        }

        
        /// <summary>
        /// Does nothing until SetPage has supplied a page.
        /// </summary>
        public void Initialize()
        {
            if (m_page == null) return;

            this.WorkMode = UserInteractiveWorkMode.None;
            this.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            this.PageNumber = m_page.PageNumber;
            // Height follows width at a ratio of 1.415, so a 580-pixel width gives 820.7,
            // truncated to 820.
            this.Height = (int)(this.Width * 1.415);            
            
            this.AutoScroll = true;

            m_scaleFactor = 1152.0f / (this.Width - 4);

            // The previous Graphics is disposed before a new one is taken from the current handle,
            // so repeated calls keep only one.
            if (m_graphics != null){
                m_graphics.Dispose();
                m_graphics = null;
            }
            m_graphics = Graphics.FromHwndInternal(this.Handle);



            // tworzymy i wystwiamy kontrolki
            if (m_bEditablePanel)
            {
                // Fields already in edit state have their controls moved and resized to the new
                // scale so the controls stay over their rectangles.
                for (int i = 0; i < m_page.GetFieldCount(); i++)
                {
                    if (m_page.GetField(i).InEditState)
                    {
                        Rectangle r = m_page.GetField(i).ScaleRect(m_scaleFactor);
                        m_page.GetField(i).EditControl.Location = r.Location;
                        m_page.GetField(i).EditControl.Width = r.Width;
                        m_page.GetField(i).EditControl.Height = r.Height;
                    }
                }
            }

                Invalidate();
        }




        /// <summary>
        /// Drawn by OnPaint as a red outline when not empty; passing Rectangle.Empty to
        /// SetZoomRectangle removes it.
        /// </summary>
        Rectangle m_zoomRectangle = Rectangle.Empty;

        public void SetZoomRectangle(Rectangle r)
        {
            m_zoomRectangle = r;
            Invalidate();
        }


        /// <summary>
        /// Finds the first field whose scaled rectangle contains the pointer. When none does, the
        /// loop ends with i equal to the field count, which never equals a stored index, so any
        /// earlier outline is cleared.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            Rectangle r = Rectangle.Empty;
            bool isMouseHitRect = false;
            bool isEditField = false;
            PageField field1 = null;
            int i = 0;

            for (i = 0; i < m_page.GetFieldCount(); i++)
            {
                field1 = m_page.GetField(i);

                r = field1.ScaleRect(m_scaleFactor);

                isMouseHitRect = r.Contains(e.Location);

                if (isMouseHitRect)
                {
                    isEditField = m_page.GetField(i).InEditState;
                    break;
                }
            }

            // The old outline was drawn straight onto the window rather than in OnPaint, so
            // removing it means invalidating that rectangle grown by one pixel on each side to
            // cover the pen's edge.
            if (m_page.LastRectIndex > -1 && m_page.LastRectIndex != i)
            {  
                Rectangle rect0 = m_page.GetField(m_page.LastRectIndex).ScaleRect(m_scaleFactor);
                rect0.Inflate(1, 1);
                this.Invalidate(rect0);
                m_page.LastRectIndex = -1;
            }

            // Outlines only a field that is not being edited, has ShowRect set and is not already
            // outlined: gray when the ReadOnly flag is set, red otherwise.
            if (isMouseHitRect && !isEditField && m_page.LastRectIndex != i && field1.ShowRect)
            {
                if ((field1.Attribute & Field.FieldAttribute.ReadOnly) == Field.FieldAttribute.ReadOnly)
                {
                    m_graphics.DrawRectangle(new Pen(Color.Gray, 1), r);
                }
                else
                {
                    m_graphics.DrawRectangle(new Pen(Color.Red, 1), r);
                }
                m_page.LastRectIndex = i;
            }
        }
                
        /// <summary>
        /// The parent gets focus first. Then the field in edit on any page of the document, found
        /// through FindEditField, is committed and the clicked field opened through EditField.
        /// Exceptions from these steps, including those EditField rethrows after showing them, are
        /// caught here and go no further.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            this.Parent.Focus(); 

            Console.WriteLine(String.Format("X={0}, Y={1}", e.X * m_scaleFactor, e.Y * m_scaleFactor));

            try
            {
                PageField lastField = null;
                
                int pageNumber;
                int fieldNumber;
                
                
                if (m_page.Document.FindEditField(out pageNumber, out fieldNumber))
                {
                    lastField = m_page.Document.Pages[pageNumber].GetField(fieldNumber);
                }



                int fieldNumber2;
                
                fieldNumber2 = FindField(e);
                EditField(fieldNumber2, lastField);

            }
            catch
            {
            }


            try
            {
                // Only inside the panel named m_panelPreview, the click height is passed as a
                // fraction of the client height, so Y 300 in a 600-pixel panel gives 0.5, together
                // with the page number.
                if (this.Parent.Name == "m_panelPreview")
                {
                    DocumentPanel d = (DocumentPanel)this.Parent;
                    float n = (float)e.Y / this.ClientSize.Height;

                    d.FireDocumentThumbClick(n,m_page.PageNumber);
                }
            }
            catch
            {
            }
            base.OnMouseClick(e);
        }

        /// <summary>
        /// The error provider marks the control, and the same message pops up as an error tooltip
        /// for 5000 ms at the control's Right/Bottom point taken in this panel's coordinates; an
        /// empty message clears the mark and removes all tooltips.
        /// </summary>
        public void SetError(System.Windows.Forms.Control ctrl, string message)
        {
            Point p = new Point(ctrl.Right, ctrl.Bottom);
            this.m_error.SetError(ctrl, message);
            if (String.IsNullOrEmpty(message))
            {
                this.m_toolTip.RemoveAll();
            }
            else
            {
                this.m_toolTip.Show(message, this, p, 5000);
            }
        }


        /// <summary>
        /// The previously edited field is committed and its error cleared before the new one opens;
        /// iField -1 means the click hit no field, so only the commit happens.
        /// </summary>
        public void EditField(int iField, PageField lastField)
        {
            try
            {
                if (lastField != null)
                {
                    lastField.UpdateField();

                    SetError(lastField.EditControl, "");
                }


                if (iField != -1)
                {

                    PageField field = m_page.GetField(iField);
                    field.EditField(m_scaleFactor);


                    // For a checkbox the click itself flips the value when the box is enabled, and
                    // the field is committed at once; the exact-type test does not match
                    // subclasses.
                    if (field.GetType() == typeof(PageCheckedField))
                    {
                        CheckBox cb = (CheckBox)field.EditControl;
                        if (cb.Enabled)
                        {
                            cb.Checked = !(bool)field.Value;
                        }
                        lastField = field;
                        lastField.UpdateField();
                        SetError(lastField.EditControl, "");
                    }

                }
            }
            catch (Exception ex)
            {
                // The message is shown on lastField, which after the checkbox branch is that
                // checkbox, and the exception then goes back to the caller.
                if (lastField != null)
                {
                    SetError(lastField.EditControl, ex.Message);
                }
                throw;
            }
        }

        /// <summary>
        /// Each rectangle is widened by one pixel per side so a click on the outline counts, and
        /// the first match wins. On a non-editable panel a hit ends the search without recording
        /// it, so the result is always -1.
        /// </summary>
        private int FindField(MouseEventArgs e)
        {
            int iField = -1;

            for (int i = 0; i < m_page.GetFieldCount(); i++)
            {
                Rectangle r = m_page.GetField(i).ScaleRect(m_scaleFactor);
                r.Inflate(1, 1);

                if (r.Contains(e.Location))
                {
                    if (!m_bEditablePanel) break;
                    iField = i;
                    break;
                }
            }
            return iField;
        }


        /// <summary>
        /// A 10-pixel white pen paints a band along the client edge. Fields in edit state are
        /// skipped because their controls show them. The manufacturer text is centred 10 pixels
        /// above the bottom, and the zoom rectangle is drawn last, on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.DrawRectangle(
                new Pen(Color.White, 10), this.ClientRectangle);

            // rysujemy prostokąty pol
            if (m_bEditablePanel)
            {
                for (int i = 0; i < m_page.GetFieldCount(); i++)
                {
                    if (!m_page.GetField(i).InEditState)
                    {
                        m_page.GetField(i).Draw(e.Graphics, m_scaleFactor);
                        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    }
                }
            }

            if (m_bEditablePanel)
            {
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Far;
                e.Graphics.DrawString(OppSettings.OppData.Manufacturer, new Font("Arial", 12, GraphicsUnit.Pixel), Brushes.Black, (this.ClientRectangle.Width / 2), this.ClientRectangle.Height - 10, sf);
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            }
            if (m_zoomRectangle.IsEmpty == false)
            {
                e.Graphics.DrawRectangle(
                    new Pen(Color.Red, 2), m_zoomRectangle);
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PagePanel
            // 
            this.AutoScroll = false;
            this.Name = "PagePanel";
            this.ResumeLayout(false);

        }
    }
}
