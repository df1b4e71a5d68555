/*
 * A text field whose value is a section code chosen from a grid picker, and the picker is fed from
 * the context's session database. Picking a row writes that row's Kod into the field. Setting a
 * non-empty value through SetValue also pushes it into the picker, so the field and the control
 * stay in step in both directions.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PdfSharp.Drawing;
using PitScan.Business;
using Pity.Base.Classes;
using Pity.Base.Controls;
using Pity.Base.Documents;
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Pity.Base.Fields
{
    public class PageDzialySPRField : PageField
    {
        DzialySPRControl spr_control;
        readonly Document doc;

        public PageDzialySPRField(Document doc, RectangleF r, Page p, ContextApp context)
        {
            this.m_regex = new Regex(@"");
            // The control must exist before Init, because Init stores it and subscribes to its
            // grid's change event.
            spr_control = new DzialySPRControl(context.SessionDb);
            this.Init(doc, r, p);
            this.doc = doc;
            this.m_type = FieldType.String;
            // The initial value is a prompt text. It goes through the SetValue override below, so
            // the picker receives it too.
            this.SetValue("Wybierz dział...");
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {
            m_editControl = spr_control;
            spr_control.gridControl.EditValueChanged += new EventHandler(WojEdit_EditValueChanged);
            base.Init(doc, r, p);
        }

        private void WojEdit_EditValueChanged(object sender, EventArgs e)
        {
            PitDB.Model.DzialySpr m_dsp = spr_control.gridControl.GetSelectedDataRow() as PitDB.Model.DzialySpr;
            // With no row selected the field keeps its previous value.
            if (m_dsp == null)
                return;
            SetValue(m_dsp.Kod);
        }

        public override void EditField(float scale)
        {
            spr_control.Enabled = m_attribute == FieldAttribute.Normal;
            base.EditField(scale);
            // Focus goes to the picker only when it is enabled, that is, for Normal fields.
            if (spr_control.Enabled)
                spr_control.SetFocus();
        }

        public override void SetValue(object v)
        {
            base.SetValue(v);
            // Empty strings update only the field and leave the picker's current selection as it
            // is.
            if(!string.IsNullOrEmpty(v.ToString()))
                spr_control.SetValue(v);
        }
    }
}
