/*
 * Builds the two-page ZAP_3 form, mostly from text fields placed at fixed coordinates and named by
 * a running counter. Page one holds the identity fields, a validated address block (names 7–16),
 * fields 17–21 and a second, unvalidated address block (names 22–31) whose tags end in "Koresp".
 * Page two holds names 32–42. AddMiejsceZamieszkania builds each ten-field address block, and a
 * tax office button is bound to field "4" after both pages are built.
 */
using Pit.Types;
using System.Drawing;
using PitScan.Business;

namespace Pity.Base.Documents
{
    public class ZAP_3_Document : Document
    {
        public ZAP_3_Document(Documents docs, bool bPodatnik, ContextApp context) : base(docs, bPodatnik, context)
        {
            m_pdfName = "Pdf\\zap-3.pdf";
            m_docType = DocType.ZAP_3;
            send_edeklaracje = false;
            korekta_exist = false;
        }

        /// <summary>
        /// Only forwards to the base implementation.
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();
        }

        public override void DocumentNew()
        {
            int iid = 0;
            float cy = 46.6f;

            int nameInd = 17;
            float y_delta = 650;

            Page page0 = new Page(this, iid++, Context);
            // The Tag links the field to the Podatnik's PESEL by name, like the name, surname and
            // address tags below.
            page0.AddPeselField("1", new Rectangle(115, 92, 322, 26), true).Tag = "Podatnik.Pesel";

            page0.AddUSTextField("4", new Rectangle(104, 512, 990, 26));

            PageField f1 = page0.AddTextField("5", new RectangleF(104, y_delta, 488, 28));
            f1.SetValue("");
            f1.Tag = "Podatnik.Name";

            PageField f2 = page0.AddTextField("6", new RectangleF(608, y_delta, 488, 28));
            f2.SetValue("");
            f2.Tag = "Podatnik.Surname";

            // 650 + 93 puts the first address block at y = 743.
            y_delta += 93;

            AddMiejsceZamieszkania(page0, "Podatnik", 7, 104+4, (int)y_delta, cy, true);

            y_delta = 930;
            nameInd = 17;

            page0.AddTextField(nameInd++.ToString(), new RectangleF(104, y_delta, 900, 28)).SetValue("");
            y_delta += 47;

            // Field 18 sits on the right and 19 on the left of the same row, so names here do not
            // follow reading order.
            page0.AddTextField(nameInd++.ToString(), new RectangleF(605, y_delta, 486, 28)).SetValue("");
            page0.AddTextField(nameInd++.ToString(), new RectangleF(104, y_delta, 328, 28)).SetValue("");
            y_delta += 196;

            page0.AddTextField(nameInd++.ToString(), new RectangleF(104, y_delta, 634, 28)).SetValue("");
            y_delta += 5;
            // The checkbox is placed 5 lower than the text row it shares.
            page0.AddCheckedField(nameInd++.ToString(), new RectangleF(948, y_delta, 15, 15));
            y_delta += 84;

            // y has reached 1262 here (930 + 47 + 196 + 5 + 84). This block takes names 22–31 with
            // validation off and tags such as "Podatnik.CountryKoresp".
            AddMiejsceZamieszkania(page0, "Podatnik", 22, 104, (int)y_delta, cy, false, "Koresp");
            m_pages.Add(page0);


            page0 = new Page(this, iid++, Context);

            y_delta = 230;
            // Page two restarts the counter at 32 and ends at 42 with the date field.
            nameInd = 32;

            PageField p1 = page0.AddCountryField(nameInd++.ToString(), new RectangleF(104, y_delta, 300, 28));
            // Validation is switched off for this country field and later for the NIP/PESEL field.
            p1.ValidateField = false;
            p1.SetValue("");
            page0.AddTextField(nameInd++.ToString(), new RectangleF(450, y_delta, 600, 28)).SetValue("");
            y_delta += 47;

            page0.AddTextField(nameInd++.ToString(), new RectangleF(250, y_delta, 700, 28)).SetValue("");
            y_delta += 48;

            page0.AddTextField(nameInd++.ToString(), new RectangleF(240, y_delta, 480, 25)).SetValue("");
            page0.AddTextField(nameInd++.ToString(), new RectangleF(850, y_delta, 120, 25)).SetValue("");
            y_delta += 3; page0.AddCheckedField(nameInd++.ToString(), new RectangleF(1023, y_delta, 15, 15)); y_delta += 128;

            page0.AddTextField(nameInd++.ToString(), new RectangleF(104, y_delta, 470, 28)).SetValue("");
            page0.AddTextField(nameInd++.ToString(), new RectangleF(610, y_delta, 470, 28)).SetValue("");
            y_delta += 48;

            PageField p2 = page0.AddNipPeselField(nameInd++.ToString(), new RectangleF(430, y_delta, 322, 28));
            p2.SetValue("");
            p2.ValidateField = false;
            y_delta += 48;

            page0.AddTextField(nameInd++.ToString(), new RectangleF(104, y_delta, 980, 60)).SetValue("");
            y_delta += 90;
            page0.AddDateField(nameInd++.ToString(), new RectangleF(104, y_delta, 200, 27)).SetValue("");
            m_pages.Add(page0);

            // The button is added after the pages, once field "4" exists.
            AddUrzedySkarboweButton("4");
        }

        /// <summary>
        /// Adds ten fields named startName to startName+9 in three rows at y, y + cy and y + 2·cy.
        /// Each field is tagged person + "." + part + rodz and gets valid as its ValidateField.
        /// Callers must leave those ten names free.
        /// </summary>
        protected void AddMiejsceZamieszkania(Page p, string person, int startName, int x, int y, float cy, bool valid, string rodz = "")
        {
            int nameInd = startName;
            float y_delta;
            string name;

            // Row positions are truncated to int: with y = 743 and cy = 46.6 the rows land at 743,
            // 789 and 836.
            y_delta = y + cy * 0;
            name = (nameInd++).ToString();
            PageField p1 = p.AddCountryField(name, new Rectangle(x, (int)y_delta, 200, 28));
            p1.ValidateField = valid;
            p1.Tag = person + ".Country" + rodz;

            name = (nameInd++).ToString();
            // Fields after the first in a row are placed at x + 12 + an offset from the row's
            // start.
            PageField p2 = p.AddWojewodztwo2Field(name, new Rectangle(x + 12 + 204, (int)y_delta, 410, 28));
            p2.Tag = person + ".Wojewodztwo" + rodz;
            p2.ValidateField = valid;

            name = (nameInd++).ToString();
            PageField p3 = p.AddTextField(name, new Rectangle(x + 12 + 652, (int)y_delta, 290, 28));
            p3.Tag = person + ".Powiat" + rodz;
            p3.ValidateField = valid;

            y_delta = y + cy * 1;

            name = (nameInd++).ToString();
            PageField p4 = p.AddTextField(name, new Rectangle(x, (int)y_delta, 250, 28));
            p4.Tag = person + ".Gmina" + rodz;
            p4.ValidateField = valid;

            name = (nameInd++).ToString();
            PageField p5 = p.AddTextField(name, new Rectangle(x + 12 + 249, (int)y_delta, 500, 28));
            p5.Tag = person + ".Street" + rodz;
            p5.ValidateField = valid;

            name = (nameInd++).ToString();
            PageField p6 = p.AddTextField(name, new Rectangle(x + 12 + 767, (int)y_delta, 90, 28));
            p6.Tag = person + ".NrDomu" + rodz;
            p6.ValidateField = valid;

            name = (nameInd++).ToString();
            PageField p7 = p.AddTextField(name, new Rectangle(x + 12 + 880, (int)y_delta, 90, 28));
            p7.Tag = person + ".NrLokalu" + rodz;
            p7.ValidateField = valid;

            y_delta = y + cy * 2;

            name = (nameInd++).ToString();
            PageField p8 = p.AddTextField(name, new Rectangle(x, (int)y_delta, 510, 28));
            p8.Tag = person + ".City" + rodz;
            p8.ValidateField = valid;

            name = (nameInd++).ToString();
            PageField p9 = p.AddKodPocztowyField(name, new Rectangle(x + 12 + 515, (int)y_delta, 130, 28));
            p9.Tag = person + ".PostCode" + rodz;
            p9.ValidateField = valid;


            name = (nameInd++).ToString();
            PageField p10 = p.AddTextField(name, new Rectangle(x + 12 + 655, (int)y_delta, 320, 28));
            p10.Tag = person + ".Poczta" + rodz;
            p10.ValidateField = valid;
        }
    }
}
