/*
 * Defines the single-page form for the PIT_2k document type. The constructor sets the PDF template
 * and the type. DocumentNew lays out fields at fixed pixel rectangles, then calls EnableMalzonek,
 * which makes the spouse fields read-only when m_bPodatnik is true. Validate adds a check on the
 * 9.x checkbox group before the base validation runs. DisplayWarningMessages adds year-range
 * errors for fields 12 to 14 after the base warnings.
 */
using System;
using System.Drawing;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_2K_Document : Document
    {
        public PIT_2K_Document(Documents docs, bool bPodatnik, PitScan.Business.ContextApp context)
            : base(docs, bPodatnik, context)
        {
            m_pdfName = @"Pdf\pit-2k.pdf";
            m_docType = Pit.Types.DocType.PIT_2k;
        }

        public override void Validate(PageField pf, bool validate_main = true)
        {
            // Runs the group check on 9.1 to 9.4 before base validation. The base call passes only
            // pf, so validate_main falls back to its default of true whatever the caller passed.
            CheckBoxesOneOrMore(pf, new string[] { "9.1", "9.2", "9.3", "9.4" });

            base.Validate(pf);
        }

        public override void DocumentNew()
        {
            int i = 0, yPos = 0;
            Page page = new Page(this, i++, Context);

            page.AddNipPeselField("1", new Rectangle(140, 92, 325, 26)).Tag = "Podatnik.Nip";
            page.AddNipPeselField("2", new Rectangle(641, 92, 325, 26)).Tag = "Malzonek.Nip";

            // yPos is a running vertical offset, and every later row adds a fixed gap to it, so
            // changing one gap moves all rows below. For example, 438 + 93 puts the spouse row at
            // 531.
            yPos = 438;
            page.AddTextField("3", new Rectangle(106, yPos, 385, 28), 81, Field.Kategoria.Nazwisko).Tag = "Podatnik.Name";
            page.AddTextField("4", new Rectangle(512, yPos, 305, 28), 30, Field.Kategoria.Imie).Tag = "Podatnik.Surname";
            page.AddDateField("5", new Rectangle(840, yPos, 238, 28)).Tag = "Podatnik.BirdthDate";
            yPos += 93;

            page.AddTextField("6", new Rectangle(106, yPos, 385, 28), 81, Field.Kategoria.Nazwisko).Tag = "Malzonek.Name";
            page.AddTextField("7", new Rectangle(512, yPos, 305, 28), 30, Field.Kategoria.Imie).Tag = "Malzonek.Surname";
            page.AddDateField("8", new Rectangle(840, yPos, 238, 28)).Tag = "Malzonek.BirdthDate";

            yPos += 104;
            page.AddCheckedField("9.1", new Rectangle(77, yPos, 15, 15)).SetValue(true);
            yPos += 30;
            page.AddCheckedField("9.2", new Rectangle(77, yPos, 15, 15));
            yPos += 52;
            page.AddCheckedField("9.3", new Rectangle(77, yPos, 15, 15));
            yPos += 50;
            page.AddCheckedField("9.4", new Rectangle(77, yPos, 15, 15));

            yPos += 93;
            page.AddCurrencyField("10", new Rectangle(492, yPos, 270, 26));

            yPos += 93;
            page.AddCurrencyField("11", new Rectangle(199, yPos, 270, 26));
            yPos += 48;
            // Fields 12 and 13 are flagged NotRequired, but DisplayWarningMessages still reports
            // an error when either is empty.
            page.AddYearField("12", new Rectangle(603, yPos, 124, 26)).Attribute |= Field.FieldAttribute.NotRequired;
            page.AddYearField("13", new Rectangle(930, yPos, 124, 26)).Attribute |= Field.FieldAttribute.NotRequired;
            yPos += 48;
            page.AddYearField("14", new Rectangle(466, yPos, 124, 26));
            page.AddCurrencyField("15", new Rectangle(762, yPos, 245, 26));

            m_pages.Add(page);

            // Called last, after the page and its fields exist, so the attribute changes have
            // fields to act on.
            EnableMalzonek();
        }

        void EnableMalzonek()
        {
            Field.FieldAttribute attr;

            // A true m_bPodatnik locks the spouse fields as ReadOnly; otherwise they stay Normal
            // and editable.
            if (m_bPodatnik)
                attr = Field.FieldAttribute.ReadOnly;
            else
                attr = Field.FieldAttribute.Normal;

            string[] names = {"2"};

            SetFieldAttribute(names, attr);

            // Field 2 is set by name and fields 6 to 8 through the numeric overload, all with the
            // same attribute.
            SetFieldAttribute(6, 8, attr);
        }

        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();

            PageField pf = null;
            // Old errors for 12 to 14 are cleared first so that a corrected value loses its
            // earlier message. Each check tests the text of Value, so an empty field gets a
            // missing-year error and Convert.ToInt32 runs only on non-empty text.
            ClearErrorMessage(new string[]{"12", "13", "14"});
            pf = GetField("12");
            if (!System.String.IsNullOrEmpty(pf.Value.ToString()))
            {
                if (System.Convert.ToInt32(pf.Value) < 1990)
                {
                    UpdateErrorMessage(WarningType.Error, pf.Name, "Rok nie może być mniejszy niż 1990");
                }
            }
            else
            {
                UpdateErrorMessage(WarningType.Error, pf.Name, "Podaj rok");
            }

            pf = GetField("13");
            if (!System.String.IsNullOrEmpty(pf.Value.ToString()))
            {
                if (System.Convert.ToInt32(pf.Value) < 2002)
                {
                    UpdateErrorMessage(WarningType.Error, pf.Name, "Rok nie może być mniejszy niż 2002");
                }
            }
            else
            {
                UpdateErrorMessage(WarningType.Error, pf.Name, "Podaj rok");
            }

            pf = GetField("14");
            if (!System.String.IsNullOrEmpty(pf.Value.ToString()))
            {
                int value = System.Convert.ToInt32(pf.Value);
                // Both ends are inclusive: 2002 and 2006 pass, while 2001 or 2007 gets the range
                // error.
                if (value < 2002 || value > 2006)
                {
                    UpdateErrorMessage(WarningType.Error, pf.Name, "Rok musi się zawierać w przedziale 2002-2006");
                }
            }
            else
            {
                UpdateErrorMessage(WarningType.Error, pf.Name, "Podaj rok");
            }
        }
    }
}
