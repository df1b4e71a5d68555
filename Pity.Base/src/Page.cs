/*
 * Holds one page of a document: its number, the document it belongs to, an optional rendered
 * image, the editable and preview PagePanel views, and an ordered list of PageField objects. The
 * Add* methods are factories. Each builds one kind of field over a rectangle, names it, gives it
 * this page, the document and the shared ContextApp, appends it to the list and returns it. The
 * list order is the field index that PagePanel uses for hit tests, drawing and the LastRectIndex
 * hover outline, so fields are found by position as well as by Name or Tag. SetPagePanel should
 * follow the Add* calls, since it reaches only fields already in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using O2S.Components.PDFView4NET;
using O2S.Components.PDFRender4NET;
using Pity.Base.Controls;
using Pity.Base.Fields;
using Pity.Fields;
using PitScan.Business;

namespace Pity.Base
{
    public class Page
    {
        /// <summary>
        /// Editable view of the page; SetPagePanel also hands it to every field already added.
        /// </summary>
        PagePanel m_pagePanel = null;
        /// <summary>
        /// Preview view; unlike m_pagePanel it is only stored and is not passed to the fields.
        /// </summary>
        PagePanel m_pagePanelPreview = null;
        /// <summary>
        /// Stays false unless the four-argument constructor sets it.
        /// </summary>
        readonly bool empty_page = false;
        /// <summary>
        /// Both constructors assign this, and every field built by the Add* methods gets it as its
        /// Context; only AddDzialSPR receives a context directly.
        /// </summary>
        readonly ContextApp context;

        /// <summary>
        /// Insertion order matters: a field's position here is the index PagePanel hit-tests, draws
        /// and stores in LastRectIndex, and the lookups by name or tag return the earliest match.
        /// </summary>
        private List<PageField> m_fields = new List<PageField>();

        public PagePanel PagePanel
        {
            get { return m_pagePanel; }
        }

        public PagePanel PagePanelPreview
        {
            get { return m_pagePanelPreview; }
        }
        #region Property
        public bool EmptyPage
        {
            get { return empty_page; }
        }

        /// <summary>
        /// Returns the first field whose Name equals name exactly (case-sensitive), or null when
        /// none does; with duplicate names only the earliest added is returned.
        /// </summary>
        public PageField GetField(string name)
        {
            return m_fields.FirstOrDefault(q => q.Name == name);
        }

        /// <summary>
        /// Among the factories below, only AddUSTextField ("pit.us") and AddNrRefField ("NrRef")
        /// set a Tag; returns the first field with an equal tag, or null.
        /// </summary>
        public PageField GetTagField(string tag)
        {
            return m_fields.FirstOrDefault(q => q.Tag == tag);
        }

        public int GetFieldCount()
        {
            return m_fields.Count;
        }

        /// <summary>
        /// Indexes insertion order; an index outside 0 to GetFieldCount()-1 throws
        /// ArgumentOutOfRangeException from the list.
        /// </summary>
        public PageField GetField(int i)
        {
            return m_fields[i];
        }

        #endregion

        Pity.Base.Documents.Document m_document;

        public Pity.Base.Documents.Document Document
        {
            get { return m_document; }
        }

        /// <summary>
        /// -1 is only the initializer; both constructors overwrite it with the given number.
        /// </summary>
        readonly int m_pageNumber = -1;

        public List<PageField> Fields
        {
            get { return m_fields; }
        }

        public int PageNumber
        {
            get { return this.m_pageNumber; }
        }

        /// <summary>
        /// Index of the field whose hover outline PagePanel.OnMouseMove has drawn, or -1 when none;
        /// PagePanel reads and resets it, so it must hold -1 or a valid index into m_fields.
        /// </summary>
        private int m_iLastRect = -1;

        public int LastRectIndex
        {
            get { return m_iLastRect; }
            set { m_iLastRect = value; }
        }
        /// <summary>
        /// Leaves EmptyPage false; the other overload sets it.
        /// </summary>
        public Page(Pity.Base.Documents.Document doc, int number, ContextApp context)
        {
            this.m_pageNumber = number;
            this.m_document = doc;
            this.context = context;
        }

        public Page(Pity.Base.Documents.Document doc, int number, bool empty_page, ContextApp context)
        {
            this.m_pageNumber = number;
            this.m_document = doc;
            this.empty_page = empty_page;
            this.context = context;
        }



        public string PdfName
        {
            get { return m_document.PdfName; }
        }

        Image m_image = null;
        public Image Image
        {
            set { m_image = value; }
            get { return m_image; }
        }


        /// <summary>
        /// Hands the panel to each field already in the list, in index order; fields added
        /// afterwards are not updated by this call.
        /// </summary>
        public void SetPagePanel(PagePanel panel)
        {
            this.m_pagePanel = panel;
            for (int i = 0; i < m_fields.Count; i++)
            {
                GetField(i).SetFieldPanel(panel);
            }
        }


        public PagePanel GetPagePanel()
        {
            return this.m_pagePanel;
        }

        public void SetPagePanelPreview(PagePanel panel)
        {
            this.m_pagePanelPreview = panel;
        }

        public PagePanel GetPagePanelPreview()
        {
            return this.m_pagePanelPreview;
        }
        #region AddField
        /// <summary>
        /// The maximum length comes from the width, (int)(Width * 0.081632), truncated toward zero:
        /// a 245-wide rectangle gives 19.99984 and so 19, and widths below about 12.25 give 0.
        /// </summary>
        public PageField AddTextField(string name, RectangleF r)
        {
            float lenMultiplier = r.Width * 0.081632f;
            PageField f = new PageTextField(this.m_document, r, this, (int)lenMultiplier) { Name = name, Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        /// <summary>
        /// Same width-derived length as the overload above, plus the category passed on to
        /// PageTextField.
        /// </summary>
        public PageField AddTextField(string name, RectangleF r, Field.Kategoria kategoria)
        {
            float lenMultiplier = r.Width * 0.081632f;
            PageField f = new PageTextField(this.m_document, r, this, (int)lenMultiplier, kategoria) { Name = name, Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddKodPocztowyField(string name, RectangleF r)
        {
            float lenMultiplier = r.Width;
            PageField f = new PageKodPocztowyField(this.m_document, r, this) { Name = name, Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        /// <summary>
        /// Uses the caller's length as given instead of deriving it from the width.
        /// </summary>
        public PageField AddTextField(string name, RectangleF r, int length)
        {
            PageField f = new PageTextField(this.m_document, r, this, length) { Name = name, Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddTextField(string name, RectangleF r, int length, Field.Kategoria kategoria)
        {
            PageField f = new PageTextField(this.m_document, r, this, length, kategoria) { Name = name, Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddPrzelewField(string name, RectangleF r)
        {
            PageField f = new PagePrzelewField(this.m_document, r, this){ Name = name, Context = this.context };
            this.m_fields.Add(f);
            return f;
        }


        /// <summary>
        /// Fields named exactly "2", "3", "4" or "5" start filled with
        /// Common.Core.Constants.ROK_PODATKOWY as text; other names keep whatever PageYearField
        /// starts with.
        /// </summary>
        public PageField AddYearField(string name, RectangleF r)
        {

            PageField f = new PageYearField(this.m_document, r, this) { Name = name, Context = this.context };
            if (name == "2" || name == "3" || name == "4" || name == "5")
            {
                ((PageYearField) f).SetValue(Common.Core.Constants.ROK_PODATKOWY.ToString());
            }

            this.m_fields.Add(f);
            return f;
        }

        /// <summary>
        /// Unlike the other factories, PageLineField receives only the rectangle, not the document
        /// or this page.
        /// </summary>
        public PageField AddLineField(string name, RectangleF r)
        {
            PageField f = new PageLineField(r) { Name = name, Context = this.context};
            this.m_fields.Add(f);
            return f;
        }

       

        /// <summary>
        /// Passes false as the extra PageYearField constructor argument and, unlike AddYearField,
        /// presets no value for names "2" to "5".
        /// </summary>
        public PageField AddYearFieldNoValid(string name,RectangleF r)
        {

            PageField f = new PageYearField(this.m_document, r,this,false) { Name = name, Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        /// <summary>
        /// validate is forwarded unchanged to PagePeselField.
        /// </summary>
        public PageField AddPeselField(string name, RectangleF r,bool validate)
        {
            PageField f = new PagePeselField(this.m_document, r, this, validate) { Name = name, Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddDateField(string name, RectangleF r)
        {
            PageField f = new PageDate2Field(this.m_document, r, this) { Name = name, Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddRegonField(string name, RectangleF r)
        {
            PageField f = new PageRegonField(this.m_document, r, this) { Name = name, Context = this.context};
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddCurrencyField(string name, RectangleF r)
        {
            PageField f = new PageCurrencyField(this.m_document, r, this) { Name = name, Context = this.context};
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddPercentField(string name, RectangleF r)
        {
            PageField f = new PagePercentField(this.m_document, r, this) { Name = name, Context = this.context};
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddSignedCurrencyField(string name, RectangleF r)
        {
            PageField f = new PageSignedCurrencyField(this.m_document, r, this) { Name = name, Context = this.context};
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddShortCurrencyField(string name, RectangleF r)
        {
            PageField f = new PageShortCurrencyField(this.m_document, r, this) { Name = name, Context = this.context};
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddNipField(string name, RectangleF r)
        {
            PageField f = new PageNipField(this.m_document, r, this) { Name = name, Context = this.context};
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddNipPeselField(string name, RectangleF r)
        {
            PageField f = new PageNipPeselField(this.m_document, r, this) { Name = name, Context = this.context};
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddNumberField(string name, RectangleF r)
        {
            PageField f = new PageNumberField(this.m_document, r, this) { Name = name, Context = this.context};
            this.m_fields.Add(f);
            return f;
        }


        public PageField AddNumberRightField(string name, RectangleF r)
        {
            PageField f = new PageNumberRightField(this.m_document, r, this) { Name = name, Context = this.context};
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddCheckedField(string name, RectangleF r)
        {
            PageField f = new PageCheckedField(this.m_document, r, this) { Name = name, Context = this.context};
            this.m_fields.Add(f);
            return f;
        }

        /// <summary>
        /// Tagged "pit.us" so GetTagField can find it without knowing its name.
        /// </summary>
        public PageField AddUSTextField(string name, RectangleF r)
        {
            PageField f = new PageUSTextField(this.m_document, r, this) { Name = name, Tag = "pit.us", Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddWojewodztwo2Field(string name, RectangleF r)
        {
            PageField f = new PageWojewodztwo2Field(this.m_document, r, this) { Name = name, Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddCountryField(string name, RectangleF r)
        {
            PageField f = new PageCountryField(this.m_document, r, this) { Name = name, Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddCalcField(string name, RectangleF r, string opis)
        {
            PageField f = new PageCalcField(this.m_document, r, this, name, opis) { Name = name, Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        /// <summary>
        /// Fixed length 35 regardless of rectangle width, and tagged "NrRef" for GetTagField.
        /// </summary>
        public PageField AddNrRefField(string name, RectangleF r)
        {
            var f = new PageNrRefField(this.m_document, r, this, 35) { Name = name, Tag = "NrRef", Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddOppField(string name, RectangleF r, Field.FieldAttribute attr)
        {
            attr = Field.FieldAttribute.Normal;// read only field zmiana
            float lenMultiplier = r.Width * 0.081632f;
            PageField f = new PageTextField(this.m_document, r, this, (int)lenMultiplier) { Attribute = attr, Name = name, Context = this.context };
            // The field starts with an empty value set through SetValue.
            f.SetValue("");
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddDzialSPR(string name, RectangleF r, ContextApp context)
        {
            var f = new PageDzialySPRField(this.m_document, r, this,context) { Name = name};
            this.m_fields.Add(f);
            return f;
        }

        public PageField AddComboOppField(string name, RectangleF r, PageComboOppField.OppAttribute att, object datasource, string valuemember, string displaymember)
        {
            PageField f = null;
            float lenMultiplier = r.Width * 0.081632f;
            f = new PageTextField(this.m_document, r, this, (int)lenMultiplier) { Name = name, Context = this.context };
            this.m_fields.Add(f);
            return f;
        }

        /// <summary>
        /// Chooses the control from OppSettings.OppData.Target: when CelSzczegolowy has at least
        /// one entry and its first entry is non-empty, a PageOppField combo is built over that
        /// array; otherwise a plain PageTextField. Both paths cap length at (int)(Width * 0.073),
        /// so width 300 gives 21.9 and so 21, a smaller factor than the 0.081632 used by
        /// AddTextField.
        /// </summary>
        public PageField AddOppField(string name, RectangleF r)
        {
            PageField f = null;
            object o = OppSettings.OppData.Target.CelSzczegolowy;
            if (OppSettings.OppData.Target.CelSzczegolowy.Length != 0 && !String.IsNullOrEmpty(OppSettings.OppData.Target.CelSzczegolowy[0]))
            {
                var fcombo = new PageOppField(this.m_document, r, this) { Name = name, Context = this.context };
                // The target's Editable flag picks the combo's OppAttribute: Editable when set,
                // List otherwise.
                if (OppSettings.OppData.Target.Editable)
                {
                    fcombo.SetOppAttribute(PageOppField.OppAttribute.Editable);
                }
                else
                {
                    fcombo.SetOppAttribute(PageOppField.OppAttribute.List);
                }
                // The whole CelSzczegolowy array becomes the data source, with empty value and
                // display member names.
                fcombo.SetDataSource(o, "", "");

                float lenMultiplier = r.Width * 0.073f;
                ((ComboBoxEx)fcombo.EditControl).MaxLength = (int)lenMultiplier;
                f = fcombo;
            }
            else
            {
                float lenMultiplier = r.Width * 0.073f;
                f = new PageTextField(this.m_document, r, this, (int)lenMultiplier) { Name = name, Context = this.context };
            }
            this.m_fields.Add(f);
            return f;
        }

        /// <summary>
        /// Like the combo branch of AddOppField but unconditional: always Editable, with a null
        /// data source and the same width * 0.073 length cap.
        /// </summary>
        public PageField AddOppFieldPro(string name, RectangleF r)
        {
            var fcombo = new PageOppField(this.m_document, r, this) { Name = name, Context = this.context };
            fcombo.SetOppAttribute(PageOppField.OppAttribute.Editable);
            fcombo.SetDataSource(null, "", "");

            float lenMultiplier = r.Width * 0.073f;
            ((ComboBoxEx)fcombo.EditControl).MaxLength = (int)lenMultiplier;

            this.m_fields.Add(fcombo);
            return fcombo;
        }

        /// <summary>
        /// Uses the AddTextField width rule for its length and starts with an empty value.
        /// </summary>
        public PageField AddKRSTextField(string name, RectangleF r)
        {
            float lenMultiplier = r.Width * 0.081632f;
            PageKRSTextField f = new PageKRSTextField(this.m_document, r, this, (int)lenMultiplier) { Name = name, Context = this.context };
            f.SetValue("");
            this.m_fields.Add(f);
            return f;
        }
        #endregion
    }
}
