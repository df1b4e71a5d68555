/*
 * Defines the PIT-36L form as a Document. DocumentNew places every input field on four pages at
 * fixed pixel positions over the form's PDF, and names most fields from running counters so the
 * names follow their order on the page. Validate recomputes the derived fields as a chain in which
 * each result feeds later lines, and caps several amounts against their limits. UpdateFromChilds
 * refreshes the totals taken from attached PIT_B and PIT_ZG documents, and DisplayWarningMessages
 * adds the form's own cross-field checks after the base warnings. All methods reach fields by name
 * string through GetField and the document indexer, so they depend on the names DocumentNew
 * creates.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

using Pity.Base.Documents;
using DevExpress.XtraEditors;
using Pit.Types;
using DevExpress.XtraLayout;
using Pity.Base.Events;
using DevExpress.LookAndFeel;
using PitScan.Business;

namespace Pity.Base.Documents
{
    /// <summary>
    /// Validate and UpdateFromChilds address fields by the same number strings that DocumentNew
    /// assigns, so renumbering a field in the layout must be matched in both methods.
    /// </summary>
    public class PIT_36L_Document : Document
    {
        /// <summary>
        /// Passes everything to the base document and sets only the per-form settings: the PDF
        /// backdrop path, the document type and the short taxpayer-name flag.
        /// </summary>
        public PIT_36L_Document(Documents docs, 
                                bool bPodatnik, 
                                DocumentParameters parameters,
                                ContextApp context)
           :base(docs, bPodatnik, parameters, context)
        {
            m_pdfName = "Pdf\\pit-36l.pdf";
            m_docType = DocType.PIT_36L;
            short_podatnik_name = true;
        }

        /// <summary>
        /// Runs the base warnings first and then three checks of its own. Each check either reports
        /// an Error for its field or calls UpdateErrorMessage with WarningType.NONE and empty text
        /// for that field.
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();
            PageField field = null;
            
            // kiedy P12 jest zaznaczone to tez rok w oddzielnej kratce musi byc
            if((bool)GetField("12").Value)
            {
                // The cast above requires checkbox 12 to hold a boxed bool. When 12 is checked,
                // the year in 12a becomes required.
                field = GetField("12a");
                if(field.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Error, field.Name, "Podaj rok lub nie zaznaczaj kwadratu w pozycji 12");
                }
                else
                {
                    UpdateErrorMessage(WarningType.NONE, field.Name, "");
                }
            }
            else
            {
                UpdateErrorMessage(WarningType.NONE, "12a", "");
            }

            field = GetField("32");
            // 31 always gets the NONE status first. The Error below is issued only when 32 has
            // content and 31 is empty, so it is the later of the two calls.
            UpdateErrorMessage(WarningType.NONE, "31", "");
            // kiedy P32 wypelnione  to tez pozycja 31 musi byc
            if (!field.IsEmpty())
            {                
                field = GetField("31");
                if (field.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Error, field.Name, "Należy wymienić źródla strat z lat ubiegłych");
                }
            }

            // nip
            if (!GetField("1").IsEmpty())
            {
                // Only a non-empty NIP is checked. The field is cast to PageNipField to reach
                // CheckNip on its string value, and an empty field gets neither status from this
                // block.
                PageNipField field1 = (PageNipField)GetField("1");
                if (!field1.CheckNip((string)field1.Value))
                {
                    UpdateErrorMessage(WarningType.Error, field1.Name, "Wypełniając PIT-36L należy podać numer NIP.");
                }
                else
                {
                    UpdateErrorMessage(WarningType.NONE, field1.Name, "");
                }

            }
        }

        /// <summary>
        /// Builds the four pages in order and adds each Page to m_pages once its fields are placed.
        /// Attributes, the summing set and the tax-office button come last because they look up
        /// fields that must already exist. x1 is the width of the five-column currency rows, and dy
        /// is the usual vertical step between rows.
        /// </summary>
        public override void DocumentNew()
        {
            int currentPage = 0;
            // Before it is reset to 20, kName only supplies the value 102 (94 + 8) that is passed
            // to the taxpayer block.
            int kName = 94;
            float x1 = 130;
            float dy = 46.6f;

            // number2 names the taxpayer block and the checkboxes after it. The helper takes it by
            // ref, so the checkboxes continue from wherever the helper stops.
            int number2 = 8; float y2 = 100;
            PageField pf;

            // ---------- STRONA 1 ---------------
            Page page = new Page(this, currentPage++, Context);

            // The Rectangle overloads need int coordinates, which is why the float y2 is cast.
            pf = page.AddNipField("1", new Rectangle(180, (int)y2, 305, 26));
            pf.Tag = "Podatnik.Nip";
            pf = page.AddNrRefField("2", new Rectangle(680, (int)y2, 220, 26));
            y2 = 228;
            pf = page.AddYearField("4", new Rectangle(573, (int)y2, 118, 26));
            pf.Tag = "Tax.Year";
            y2 = 453;
            // pf still refers to field 4 here, so the year field becomes read-only. y2 has only
            // been moved on for the next field.
            pf.Attribute = Field.FieldAttribute.ReadOnly;

            pf = page.AddUSTextField("5", new Rectangle(111, (int)y2, 800, 26));
            y2 = 519;
            pf = page.AddCheckedField("6.1", new RectangleF(145, y2, 15, 15));
            pf.Tag = "pit.zlozenie";
            pf = page.AddCheckedField("6.2", new RectangleF(311, y2, 15, 15));
            pf.Tag = "pit.korekta";

            y2 = 504;
            // 7.1 and 7.2 are stacked at x 505, at y 504 and 532. Validate makes them editable
            // only while 6.2 is checked.
            pf = page.AddCheckedField("7.1", new RectangleF(505, y2, 15, 15));
            pf.Tag = TagField.Field_71.ToString();
            y2 = 532;
            pf = page.AddCheckedField("7.2", new RectangleF(505, y2, 15, 15));
            pf.Tag = TagField.Field_72.ToString();

            // Adds 123 to 532, which places the taxpayer block at y 655.
            y2 += (245 - 122);
            AddShortPodatnikData2018(page, "Podatnik", ref number2, kName + 8, (int)y2, 295, 310, 250);

            // dalsze pozycje
            y2 = 749;
            int x0 = 137;
            // Nine checkboxes follow at x 137. They are 27 apart, except for a 66 gap after the
            // second: y 749, 776, 842, 869, and so on up to 1004. The last one shares y 1004 with
            // 12a, whose name is fixed rather than taken from number2.
            pf = page.AddCheckedField((number2++).ToString(), new Rectangle(x0, (int)y2, 15, 15)); y2 += 27;
            pf = page.AddCheckedField((number2++).ToString(), new Rectangle(x0, (int)y2, 15, 15)); y2 += 66;
            pf = page.AddCheckedField((number2++).ToString(), new Rectangle(x0, (int)y2, 15, 15)); y2 += 27;
            pf = page.AddCheckedField((number2++).ToString(), new Rectangle(x0, (int)y2, 15, 15)); y2 += 27;
            pf = page.AddCheckedField((number2++).ToString(), new Rectangle(x0, (int)y2, 15, 15)); y2 += 27;
            pf = page.AddCheckedField((number2++).ToString(), new Rectangle(x0, (int)y2, 15, 15)); y2 += 27;
            pf = page.AddCheckedField((number2++).ToString(), new Rectangle(x0, (int)y2, 15, 15)); y2 += 27;
            pf = page.AddCheckedField((number2++).ToString(), new Rectangle(x0, (int)y2, 15, 15)); y2 += 27;
            pf = page.AddCheckedField((number2++).ToString(), new Rectangle(x0, (int)y2, 15, 15));
            pf = page.AddYearField("12a", new Rectangle(942, (int)y2, 120, 26));


            // Numbering restarts at 20. The two five-column rows are 20–24 and 25–29. Then come
            // single fields 30, 31 (text) with 32 on the same line, 33 and 34. kName is 35 when
            // page 1 ends.
            kName = 20;
            float x3 = 280;
            float x4 = 441;
            float x5 = 609;
            float x6 = 774;
            float x7 = 942;
            float w1;

            y2 += 192;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, x1, 26));
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x4, y2, x1, 26));
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x5, y2, x1, 26));
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x6, y2, x1, 26));
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x7, y2, x1, 26));

            // The second row sits 44.8 below the first (46.6 - 1.8), so y2 becomes fractional;
            // RectangleF keeps that value.
            y2 += dy - 1.8f;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, x1, 26));
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x4, y2, x1, 26));
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x5, y2, x1, 26));
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x6, y2, x1, 26));
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x7, y2, x1, 26));

            // The layout now switches to one column at x 855, width 230, with rows 48 apart. x3
            // and w1 keep these values into page 2.
            y2 += 140;
            w1 = 230;
            x3 = 855;
            dy = 48;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));

            y2 += dy;
            pf = page.AddTextField((kName++).ToString(), new RectangleF(120, y2, 630, 26));

            // Currency field 32 shares the line of text field 31, so y2 is not advanced between
            // them.
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));

            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));

            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));

            m_pages.Add(page);

            // ---------- STRONA 2 ---------------
            page = new Page(this, currentPage++, Context);
            // Page 2 continues the numbering in the same column. Its 25 fields take names 35–59,
            // with steps of 46 to 49 and jumps of 68 to 120 between groups.
            dy = 49;

            y2 = 99;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += 49;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += 49;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += (dy - 1);
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += (dy - 1);
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += 120;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += 68;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));

            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += (dy - 2);
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += (dy - 2);
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += 105;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));

            y2 += dy;
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += (dy - 1);
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += (dy - 2);
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += 107;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));

            // dy drops to 47 for the last group of five fields, names 55–59.
            dy -= 2;
            y2 += 107;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));

            m_pages.Add(page);

            // ---------- STRONA 3 ---------------
            page = new Page(this, currentPage++, Context);

            float w23 = 145;
            dy = 48;
            // Page 3 opens with eight AddJSectionRow rows: four rows of six fields (60–83), then,
            // 69 lower, four rows of seven (84–111). Validate relies on this: the seventh cells
            // 90, 97, 104 and 111 receive sums over the other cells.
            y2 = 202;
            AddJSectionRow(page, ref kName, y2, false);
            y2 += dy;
            AddJSectionRow(page, ref kName, y2, false);
            y2 += dy;
            AddJSectionRow(page, ref kName, y2, false);
            y2 += dy;
            AddJSectionRow(page, ref kName, y2, false);

            y2 += (dy + 21);
            AddJSectionRow(page, ref kName, y2, true);
            y2 += dy;
            AddJSectionRow(page, ref kName, y2, true);
            y2 += dy;
            AddJSectionRow(page, ref kName, y2, true);
            y2 += dy;
            AddJSectionRow(page, ref kName, y2, true);

            // dy becomes 47. The next nine fields are 112–120; the last two steps add 2 extra
            // pixels.
            dy--;
            y2 += 106;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy;
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));

            y2 += dy;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            y2 += dy + 2;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            pf.Tag = "pit.tax";
            y2 += dy + 2;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            pf.Tag = "pit.nadplata";

            y2 += 146;
            x3 = 272 + 1;   // 1 to poprawka
            // Six column starts are built from a 145 pitch with two narrower gaps: x = 273, 418,
            // 553, 698, 826 and 971.
            float x4_1 = x3 + w23;
            float x5_1 = x4_1 + w23 - 10;
            float x6_1 = x5_1 + w23;
            float x7_1 = x6_1 + w23 - 17;
            float x8 = x7_1 + w23;
            w1 = 115;
            // Four rows of six short-currency fields follow, names 121–144. The rows are 67 apart,
            // except for a 121 gap between the second and third rows.
            dy = 67;
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x4_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x5_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x6_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x7_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x8, y2, w1, 26));

            y2 += dy;
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x4_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x5_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x6_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x7_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x8, y2, w1, 26));

            y2 += 121;
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x4_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x5_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x6_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x7_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x8, y2, w1, 26));

            y2 += dy;
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x3, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x4_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x5_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x6_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x7_1, y2, w1, 26));
            pf = page.AddShortCurrencyField((kName++).ToString(), new RectangleF(x8, y2, w1, 26));

            m_pages.Add(page);


            // ---------- STRONA 4 ---------------
            // opp
            page = new Page(this, currentPage++, Context);
            // Page 4 opens with one 800-wide field, name 145. The table after it is built by
            // AddOppTable, which takes kName, y2 and x3 by ref and so may move all three.
            y2 = 158;
            x3 = 285;
            pf = page.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y2, 800, 26));

            y2 += (283 - 158);
            x3 = 100;
            AddOppTable(page, pf, ref kName, ref y2, ref x3, 132, 47, 0, 9, 810, 780, 940, 165);

            // y2 here is whatever AddOppTable left, plus 110.
            y2 += 260 - 150;
            x3 = 115;
            // x4 is x3 + 163 = 278; the other columns are absolute.
            x4 = x3 + 0 + 163;
            x5 = 451;
            x6 = 615;
            x7 = 791;
            x8 = 950;
            // Two rows of number fields follow, six and then four, 70 apart. They are named from
            // the counter as AddOppTable left it.
            pf = page.AddNumberField((kName++).ToString(), new RectangleF(x3, y2, 82, 26));
            pf = page.AddNumberField((kName++).ToString(), new RectangleF(x4, y2, 82, 26));
            pf = page.AddNumberField((kName++).ToString(), new RectangleF(x5, y2, 82, 26));
            pf = page.AddNumberField((kName++).ToString(), new RectangleF(x6, y2, 82, 26));
            pf = page.AddNumberField((kName++).ToString(), new RectangleF(x7, y2, 82, 26));
            pf = page.AddNumberField((kName++).ToString(), new RectangleF(x8, y2, 82, 26));

            y2 += (320 - 250);
            pf = page.AddNumberField((kName++).ToString(), new RectangleF(x3, y2, 82, 26));
            pf = page.AddNumberField((kName++).ToString(), new RectangleF(x4, y2, 82, 26));
            pf = page.AddNumberField((kName++).ToString(), new RectangleF(x5, y2, 82, 26));
            pf = page.AddNumberField((kName++).ToString(), new RectangleF(x6, y2, 82, 26));

            y2 += (476 - 320);

            // kName is set to 162 however far the fields above advanced it, so the account block
            // always starts at that name.
            kName = 162;
            AddRachunekOsobisty(page, pf, ref kName, ref y2, 0f);

            // Czy wyrażasz zgodę
            y2 += 99;
            // Field 165 is named directly, not from kName.
            pf = page.AddCheckedField("165", new RectangleF(569, y2, 15, 15));

            m_pages.Add(page);

            // These calls look fields up by name, so they must run after all four pages are built.
            SetFieldAttribute(13, 16, Field.FieldAttribute.ReadOnly);
            SetFieldAttribute(20, 23, Field.FieldAttribute.ReadOnly);
            string[] readOnlyFields = new string[] { "25", "26", "27", "28", "35", "36", "37", "46", "47", "48", "51", "54", "55", "56", "57", "58", "59", "90", "97", "104", "111", "112", "113", "117", "118", "119", "120", "151", "152", "153", "154", "155", "156", "157", "158", "159", "160" };
            SetReadOnlyFieldAttribute(readOnlyFields);

            List<string> sumFields = new List<string>() { "24", "32", "33", "34", "52", "53" };
            List<string> sumTargets = new List<string>();
            // AddingSumator receives the six source names together with an empty target list.
            AddingSumator(sumFields, sumTargets);
            // The tax-office picker is attached to text field 5 on page 1.
            AddUrzedySkarboweButton("5");
        }

        #region Pomocnicze

        /// <summary>
        /// Adds one row at height y: six currency fields 120 wide at x 200 to 850 (130 apart), plus
        /// a seventh at 977 when with_x7 is set. kName advances by 6 or 7, so callers can chain
        /// rows without tracking names.
        /// </summary>
        void AddJSectionRow(Page p, ref int kName, float y, bool with_x7 = false)
        {
            float w = 120;
            float x1 = 200;
            float x2 = 330;
            float x3 = 460;
            float x4 = 590;
            float x5 = 720;
            float x6 = 850;
            float x7 = 977;
            p.AddCurrencyField((kName++).ToString(), new RectangleF(x1, y, w, 26));
            p.AddCurrencyField((kName++).ToString(), new RectangleF(x2, y, w, 26));
            p.AddCurrencyField((kName++).ToString(), new RectangleF(x3, y, w, 26));
            p.AddCurrencyField((kName++).ToString(), new RectangleF(x4, y, w, 26));
            p.AddCurrencyField((kName++).ToString(), new RectangleF(x5, y, w, 26));
            p.AddCurrencyField((kName++).ToString(), new RectangleF(x6, y, w, 26));

            if (with_x7)
            {
                p.AddCurrencyField((kName++).ToString(), new RectangleF(x7, y, w, 26));
            }
        }
        #endregion

        #region Obsluga zdarzen

        /// <summary>
        /// Jeżeli zaznaczony jest jeden z kwadratów to odznacz pozostałe (np pozycja 6 - zaznaczony
        /// pojedynczy checkbox).
        /// </summary>
        /// <param name="pf"></param>
        /// <param name="validate_main"></param>

        public override void Validate(PageField pf, bool validate_main = true)
        {
            // Recalculates the whole form whatever pf is. pf only reaches the two
            // CheckBoxesOnlyOne calls and the base call at the end.
            Document doc = this;

            CheckBoxesOnlyOne(pf, new string[] { "6.1", "6.2" });

            // 7.1 and 7.2 apply only while 6.2 is checked. Otherwise both are made read-only and
            // set to false, so a reason cannot stay selected after the correction box is cleared.
            bool check = ToBool("6.2");
            GetField("7.1").Attribute = (check) ? Field.FieldAttribute.NONE : Field.FieldAttribute.ReadOnly;
            GetField("7.2").Attribute = (check) ? Field.FieldAttribute.NONE : Field.FieldAttribute.ReadOnly;
            if (check)
            {
                if (!ToBool("7.1") && !ToBool("7.2"))
                {
                    UpdateErrorMessage(WarningType.Warning, "7.1", "Wybierz powód korekty");
                }
                CheckBoxesOnlyOne(pf, new string[] { "7.1", "7.2" });
            }
            else
            {
                GetField("7.1").SetValue(false);
                GetField("7.2").SetValue(false);
            }

            // Both differences are kept, each in its own field: 22 and 27 take 20-21 and 25-26,
            // while 23 and 28 take the reverse. For example, 20=5000 and 21=3000 give 22=2000 and
            // 23=-2000 as computed.
            doc["22"] = doc["20"] - doc["21"];
            doc["27"] = doc["25"] - doc["26"];
            doc["23"] = doc["21"] - doc["20"];
            doc["28"] = doc["26"] - doc["25"];

            // When deductions 30, 32, 33 and 35 together exceed the income 22+27, CheckSum
            // receives both totals and the four names. When the totals are equal, or the
            // deductions are lower, nothing is called.
            decimal d1 = doc["30"] + doc["32"] + doc["33"] + doc["35"];
            string[] aux = new string[] { "30", "32", "33", "35" };
            decimal d2 = doc["22"] + doc["27"];
            if (d1 > d2)
            {
                CheckSum(d1, d2, aux);
            }

            // 34 may not exceed 33. A larger entry is overwritten with 33 and an Info message is
            // added.
            if (doc["34"] > doc["33"])
            {
                doc["34"] = doc["33"];
                UpdateErrorMessage(WarningType.Info, "34", "Ograniczono kwotę.");
            }

            // 34 is not part of 36, even though it was capped just above.
            doc["36"] = (doc["22"] + doc["27"]) - doc["30"] - doc["32"] - doc["33"] - doc["35"];

            // jezeli jest dolaczony formularz PIT-38 to pozycja 37 jest brana z niego
            if (GetChildCount(DocType.PIT_38) > 0)
            {
                // Only the first attached PIT_38 is read, and its field 43 overwrites 37. With no
                // PIT_38 attached, 37 keeps its entered value.
                Document pit38 = GetChildDocuments(DocType.PIT_38)[0];

                // doc["37"] -wpisac to co w 43 formularz PIT-38
                doc["37"] = pit38.ToDecimal("43");

            }

            // The part of 38 above 36 is moved to 39 before 38 is capped, so the order of these
            // two lines matters. For example, 38=1000 and 36=600 give 39=400 and 38=600. When 38
            // is within 36, 39 is left as entered.
            if (doc["38"] > doc["36"])
            {
                doc["39"] = doc["38"] - doc["36"];
                doc["38"] = doc["36"];
                UpdateErrorMessage(WarningType.Info, "38", "Ograniczono kwotę.");
            }

            // 47 copies 46, and 48 is 19% of 47 with no rounding applied here; for example,
            // 47=10000 gives 48=1900.
            doc["46"] = doc["36"] - doc["38"] + doc["41"];
            doc["47"] = doc["46"];

            doc["48"] = doc["47"] * 0.19M;

            // 50 is filled from PIT_ZG children in UpdateFromChilds.
            doc["51"] = doc["48"] + doc["49"] - doc["50"];

            // This is the same overflow check as above, applied to 52 and 54 against 51.
            d1 = doc["52"] + doc["54"];
            aux = new string[] { "52", "54" };
            d2 = doc["51"];
            if (d1 > d2)
            {
                CheckSum(d1, d2, aux);
            }

            if (doc["53"] > doc["52"])
            {
                doc["53"] = doc["52"];
                UpdateErrorMessage(WarningType.Info, "53", "Ograniczono kwotę.");
            }

            // 58 and 59 then hold the two opposite differences of 56 and 57.
            doc["55"] = doc["51"] - doc["52"] - doc["54"];
            doc["56"] = doc["55"];
            doc["57"] = doc["24"] + doc["29"];

            doc["58"] = doc["56"] - doc["57"];
            doc["59"] = doc["57"] - doc["56"];

            // Each seventh-column cell gets the sum of a six-field row plus the first six cells of
            // its own row. For example, 90 is the sum of 60–65 and 84–89, and 97 the sum of 66–71
            // and 91–96.
            doc["90"] = this.SumFields(60, 65) + this.SumFields(84, 89);
            doc["97"] = this.SumFields(66, 71) + this.SumFields(91, 96);
            doc["104"] = this.SumFields(72, 77) + this.SumFields(98, 103);
            doc["111"] = this.SumFields(78, 83) + this.SumFields(105, 110);

            doc["112"] = doc["104"] + doc["111"];
            doc["113"] = doc["97"] - doc["56"];

            // 116 is capped at 115 before 117 = 115 - 116 is taken, so this pair cannot make 117
            // negative.
            if (doc["116"] > doc["115"])
            {
                UpdateErrorMessage(WarningType.Info, "116", "Ograniczono kwotę.");
                doc["116"] = doc["115"];
            }
            doc["117"] = doc["115"] - doc["116"];

            // 119 and 120 carry the pit.tax and pit.nadplata tags set in DocumentNew.
            doc["119"] = doc["56"] + doc["113"] + doc["114"] + doc["117"] - doc["118"] - doc["112"];
            doc["120"] = doc["112"] - doc["56"] - doc["113"] - doc["114"] - doc["117"] - doc["118"];

            // 147 on page 4 is derived from 56 by SetOPPValue before ValidateOpp runs.
            doc["147"] = SetOPPValue(doc["56"]);
            this.ValidateOpp();


            // wykaz zalaczonych zalacznikow
            SetFieldChildCount(DocType.PIT_B, "151");
            // Each attachment type writes its child count into a fixed field on page 4. These
            // fields are in the read-only list built in DocumentNew.
            SetFieldChildCount(DocType.PIT_0, "152");
            SetFieldChildCount(DocType.ZAK, "156");
            SetFieldChildCount(DocType.PIT_ZG, "153");
            SetFieldChildCount(DocType.PIT_38, "154");
            SetFieldChildCount(DocType.PIT_39, "155");
            SetFieldChildCount(DocType.PIT_OBCi, "158");

            // The base validation runs last, after every derived field holds its new value.
            base.Validate(pf);
        }

        public override void UpdateFromChilds()
        {
            // The fields fed by attachments are zeroed here before the loops add to them, so
            // repeated calls do not count the same child twice.
            base.UpdateFromChilds();
            Document doc = this;

            doc["20"] = 0;
            doc["21"] = 0;
            doc["22"] = 0;
            doc["23"] = 0;

            // sumowanie pol 20 do 23 z zalacznikow
            foreach (Document d in GetChildDocuments(DocType.PIT_B))
            {
                doc["20"] = doc["20"] + d["30"];
                doc["21"] = doc["21"] + d["31"];
                doc["22"] = doc["22"] + d["32"];
                doc["23"] = doc["23"] + d["33"];
            }

            doc["50"] = 0;

            decimal sum = 0; // suma podstawy od odplatnego zbycia
            decimal sum1 = 0; // suma pozostalych platnosci
            // sum and sum1 collect the PIT_ZG fields 30 and 31 separately for the proportion
            // below.
            foreach (Document d in GetChildDocuments(DocType.PIT_ZG))
            {
                // PIT/ZG children add to 20 on top of the PIT/B totals, and also feed 50.
                doc["20"] = doc["20"] + d["30"];
                doc["50"] = doc["50"] + d["31"];

                sum += d["30"];
                sum1 += d["31"];
            }

            decimal x = 0;

            // 22 is recomputed because the PIT_ZG loop changed 20; 23 is not updated here.
            doc["22"] = doc["20"] - doc["21"];
            // x is 40 scaled by the share of sum in 36. It is computed only when 22+27 is positive
            // and 36 is non-zero, which rules out division by zero. For example, 40=500, sum=2000
            // and 36=10000 give x=100, and with sum1=80 field 47 becomes 80. Otherwise x stays 0
            // and 47 becomes min(0, sum1).
            if (doc["22"] + doc["27"] > 0 && doc["36"] != 0)
            {
                x = doc["40"] * sum / doc["36"];
            }

            doc["47"] = Math.Min(x, sum1);
        }

        /// <summary>
        /// Zsumowanie pozycji 83-94 do pozycji 17
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AddZalaczki_Click(object sender, AddButtonEvent e)
        {
            SimpleButton sb = (SimpleButton)sender;
            decimal ipom;

            ipom = 0;
            // Reads the twelve fields 83 to 94 inclusive by name through ToDecimal, and writes the
            // total with SetValue rather than through the indexer.
            for (int i = 83; i <= 94; i++)
            {
                ipom += ToDecimal(i.ToString());
            }
            GetField("17").SetValue(ipom);
        }

        #endregion
    }
}
