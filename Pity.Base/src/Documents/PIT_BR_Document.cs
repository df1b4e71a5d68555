/*
 * Models the PIT-BR attachment as a four-page form. DocumentNew places every field on its PDF
 * page, and Validate recomputes totals and refreshes messages each time it runs. Validate uses the
 * 9.1/9.2 choice to make fields 10 to 12.2 and 52 to 54.2 either required or cleared, and uses
 * tick 61 to open or lock section F. The cap on field 43 comes from field 32 of the first PIT-B
 * document with the same Podatnik flag, so it depends on that document's current values; PIT-B's
 * own Validate re-runs this one for each PIT-BR child. Validate revalidates the master document
 * before handing over to the base class.
 */
using System.Drawing;
using GusRegon;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_BR_Document : Document
    {
        /// <summary>
        /// The Podatnik flag given to the base also picks the NIP tag in DocumentNew and the PIT-B
        /// document read in Validate.
        /// </summary>
        public PIT_BR_Document(Documents docs, bool bPodatnik, PitScan.Business.ContextApp context) : base(docs, bPodatnik, context)
        {
            m_pdfName = @"Pdf\pit-br.pdf";

            m_docType = DocType.PIT_BR;
        }

        public override void Validate(PageField pf, bool validate_main)
        {
            var doc = this;

            CheckBoxesOnlyOne(pf, new string[] { "9.1", "9.2" });
            // With neither 9.1 nor 9.2 ticked, a required error sits on 9.1; ticking either one
            // removes it.
            if ((!ToBool("9.1")) && (!ToBool("9.2")))
            {
                UpdateErrorMessage(WarningType.REQUIRED, @"9.1", "Nalezy wybrać jedną z opcji.");
            }
            else
            {
                RemoveErrorMessage("9.1");
            }
            // Ticking 9.1 makes dates 10 and 11 required and requires one of 12.1 or 12.2;
            // otherwise the errors on 10 and 11 are cleared.
            if (ToBool("9.1"))
            {
                if (GetField("10").IsEmpty())
                    UpdateErrorMessage(WarningType.REQUIRED, @"10", "Nalezy wpisać datę.");
                else
                    UpdateErrorMessage(WarningType.NoError, @"10", "");

                if (GetField("11").IsEmpty())
                    UpdateErrorMessage(WarningType.REQUIRED, @"11", "Nalezy wpisać datę.");
                else
                    UpdateErrorMessage(WarningType.NoError, @"11", "");

                // Undoes the read-only state set by the else branch, so 12.1 and 12.2 become
                // editable again once 9.1 is ticked.
                GetField("12.1").Attribute = Field.FieldAttribute.Normal;
                GetField("12.2").Attribute = Field.FieldAttribute.Normal;

                CheckBoxesOnlyOne(pf, new string[] { "12.1", "12.2" });
                if ((!ToBool("12.1")) && (!ToBool("12.2")))
                {
                    UpdateErrorMessage(WarningType.REQUIRED, @"12.1", "Nalezy wybrać jedną z opcji.");
                }
                else
                {
                    UpdateErrorMessage(WarningType.NoError, @"12.1", "");
                }
            }
            else
            {
                UpdateErrorMessage(WarningType.NoError, @"10", "");
                UpdateErrorMessage(WarningType.NoError, @"11", "");

                // Besides being locked, 12.1 and 12.2 are unticked so no old choice stays on the
                // form while 9.1 is off.
                GetField("12.1").Attribute = Field.FieldAttribute.ReadOnly;
                GetField("12.1").SetValue(false);
                GetField("12.2").Attribute = Field.FieldAttribute.ReadOnly;
                GetField("12.2").SetValue(false);
            }

            //Calculate
            doc["31"] = doc["13"] + doc["15"] + doc["17"] + doc["19"] + doc["21"] + doc["23"] + doc["25"] + doc["27"] + doc["29"];
            // Field 31 sums the left column (odd names 13 to 29) and 32 the right column (even
            // names 14 to 30); both must be set before the caps below, which read 32.
            doc["32"] = doc["14"] + doc["16"] + doc["18"] + doc["20"] + doc["22"] + doc["24"] + doc["26"] + doc["28"] + doc["30"];

            // Field 33 is capped at half of 32: with 32 = 1000, an entered 700 becomes 500, while
            // 400 stays.
            if (doc["33"] > 0.5M * doc["32"])
            {
                doc["33"] = 0.5m * doc["32"];
            }
            // The cap for 34 is 32's sum without field 26: with 14 = 100, 16 = 200 and 26 = 300, n
            // is 300, so 34 = 400 drops to 300 even though 32 is 600.
            var n = doc["14"] + doc["16"] + doc["18"] + doc["20"] + doc["22"] + doc["24"] + doc["28"] + doc["30"];
            if (doc["34"] > n)
            {
                doc["34"] = n;
            }
            // 37 is summed only after both caps so it holds the capped values; 39 and 42 build on
            // it, and the deduction check further down reads it too.
            doc["37"] = doc["33"] + doc["34"] + doc["35"] + doc["36"];
            doc["38"] = doc["31"];
            doc["39"] = doc["32"] + doc["37"];
            doc["42"] = doc["38"] + doc["39"] + doc["40"] + doc["41"];

            // Only the first PIT-B with the same Podatnik flag is read; with none, field 43 keeps
            // whatever value it already holds.
            var docs = m_documents.GetDocuments(DocType.PIT_B, Podatnik);
            if (docs.Count > 0)
            {
                var v = docs[0].ToDecimal(@"32");
                // Field 43 takes the smaller of 42 and the PIT-B value, and only the capped case
                // gets the information message: 42 = 8000 with v = 5000 gives 5000 and the note,
                // while 42 = 3000 gives 3000.
                if (doc["42"] > v)
                {
                    doc["43"] = v;
                    UpdateErrorMessage(WarningType.InfoAlready, @"43", "Przeniesiono z PIT-B poz 54.");
                }
                else
                {
                    doc["43"] = doc["42"];
                }
            }

            // Company name, NIP and the 54 choice raise only information-level prompts, and only
            // while 9.1 is ticked; otherwise their messages are cleared.
            if (ToBool("9.1"))
            {
                if (GetField("52").IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Information, @"52", "Wpisz nazwę spółki.");
                }
                if (GetField("53").IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Information, @"53", "Wpisz NIP spółki.");
                }
                if ((!ToBool("54.1")) && (!ToBool("54.2")))
                {
                    UpdateErrorMessage(WarningType.Information, @"54.1", "Wybierz jedną z opcji.");
                }
            }
            else
            {
                UpdateErrorMessage(WarningType.NoError, @"52", "");
                UpdateErrorMessage(WarningType.NoError, @"53", "");
                UpdateErrorMessage(WarningType.NoError, @"54.1", "");
            }

            // Deductions in 55-58 may not exceed 37 + 41. The error is cleared once the sum is
            // back within the limit.
            var sum = doc["55"] + doc["56"] + doc["57"] + doc["58"];
            // Example: 37 = 300 and 41 = 200 allow 500, so deductions of 600 raise the error and
            // 450 remove it.
            if (sum > (doc["37"] + doc["41"]))
                UpdateErrorMessage(WarningType.REQUIRED, "55", "Kwota odliczeń z poz. 55-58 nie może przekraczać sumy kwot z poz. 37 i 41.");
            else
                RemoveErrorMessage("55");

            CheckBoxesOnlyOne(pf, new string[] { "59.1", "59.2" });
            CheckBoxesOnlyOne(pf, new string[] { "60.1", "60.2" });

            // A pair left wholly unticked gets an information-level prompt on its first box.
            if ((!ToBool("59.1")) && (!ToBool("59.2")))
            {
                UpdateErrorMessage(WarningType.Information, @"59.1", "Wybierz jedną z opcji.");
            }

            if ((!ToBool("60.1")) && (!ToBool("60.2")))
            {
                UpdateErrorMessage(WarningType.Information, @"60.1", "Wybierz jedną z opcji.");
            }

            // Section F (rows 63-72 on all three tables) can be edited only while 61 is ticked.
            // Whether it counts as empty is judged from the F1 to F3 fields through IsAllDEmpty.
            if (ToBool("61"))
            {
                // Section F must be switched to Normal before IsAllDEmpty runs, because that check
                // skips read-only fields and would otherwise report the section empty whatever it
                // holds.
                SetFieldSectionF(Field.FieldAttribute.Normal);
                if (IsAllDEmpty())
                {
                    // Nie wypełniono żadnej pozycji w sekcji F
                    UpdateErrorMessage(WarningType.REQUIRED, @"F1.63", "Nie wypełniono żadnej pozycji.");
                }
                else
                {
                    // Wypełniono jakieś pozycje w sekcji F
                    RemoveErrorMessage("F1.63");
                }
            }
            else
            {
                // Dropping the error here means a locked section never shows the empty-section
                // error.
                RemoveErrorMessage("F1.63");
                SetFieldSectionF(Field.FieldAttribute.ReadOnly);
            }

            // The master document updates from its children and is revalidated only after this
            // document's totals are final, so it sees the new figures.
            if (m_masterDocument != null)
            {
                m_masterDocument.UpdateFromChilds();
                m_masterDocument.Validate(null, true);
            }

            // Passes the name of field 5, the read-only number field on page 1.
            SetChildNumber("5");
            // The base class always receives validate_main true here, whatever value the caller
            // passed.
            base.Validate(pf, validate_main: true);
        }

        public override void DocumentNew()
        {
            // Builds the four pages in order. pageNo counts up with each new Page, and yPos1 walks
            // down the page by adding the gap to the next row after each row is placed.
            int pageNo = 0;

            // PIT-BR str 1
            float yOffset = 46.6f;
            int kName = 6;

            float yPos1 = 99.0f;
            var page = new Page(this, pageNo++, Context);

            // The tag depends on Podatnik, so field 1 is bound to either the taxpayer's NIP or the
            // spouse's NIP.
            var field = page.AddNipField("1", new RectangleF(183, yPos1, 301, 26));
            if (Podatnik)
                field.Tag = $"Podatnik.Nip";
            else
                field.Tag = $"Malzonek.Nip";
            yPos1 += 183.0f;
            field = page.AddYearField("4", new Rectangle(524, (int)yPos1, 124, 26));
            field.Attribute = Field.FieldAttribute.ReadOnly;
            field = page.AddNumberRightField("5", new Rectangle(900, (int)yPos1, 60, 26));
            field.Attribute = Field.FieldAttribute.ReadOnly;
            yPos1 += 232.0f;

            // kName starts at 6 and is passed by reference; whatever value the helper leaves
            // behind is overwritten by the reset to 13 below.
            AddShortPodatnikDataNew(page, ref kName, 106, (int)yPos1, 313, 313, 313);

            yPos1 += 69.0f;
            field = page.AddCheckedField("9.1", new Rectangle(504, (int)yPos1, 15, 15));
            field = page.AddCheckedField("9.2", new Rectangle(644, (int)yPos1, 15, 15));

            yPos1 += 40.0f;
            field = page.AddDateField("10", new Rectangle(505, (int)yPos1, 285, 26));//Rozp od
            field = page.AddDateField("11", new Rectangle(810, (int)yPos1, 285, 26));//Zakonczena

            yPos1 += 70;
            field = page.AddCheckedField("12.1", new Rectangle(504, (int)yPos1, 15, 15));//Likwidacja dzialalnosci
            field = page.AddCheckedField("12.2", new Rectangle(644, (int)yPos1, 15, 15));//Wyrejestrowanie

            yPos1 += 228;
            yOffset = 47.0f;
            kName = 13;

            // Each amount row holds two fields: the left column at x 726 gets the odd names 13 to
            // 31 and the right column at x 920 the even names 14 to 32, the same split that
            // Validate sums into 31 and 32.
            float xPos1 = 726.0f;
            float xPos2 = 920.0f;
            float wField = 170.0f;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//13
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos2, yPos1, wField, 26));//14
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//15
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos2, yPos1, wField, 26));//16
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//17
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos2, yPos1, wField, 26));//18
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//19
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos2, yPos1, wField, 26));//20

            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//21
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos2, yPos1, wField, 26));//22
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//23
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos2, yPos1, wField, 26));//24
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//25
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos2, yPos1, wField, 26));//26
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//27
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos2, yPos1, wField, 26));//28

            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//29
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos2, yPos1, wField, 26));//30
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//31
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos2, yPos1, wField, 26));//32

            m_pages.Add(page);

            // str 2
            page = new Page(this, pageNo++, Context);//new page
            yPos1 = 225.0f;
            xPos1 = 726.0f;
            wField = 370.0f;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//33
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//34
            yPos1 += yOffset + 8;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//35
            yPos1 += yOffset + 20;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//36
            yPos1 += yOffset + 34;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//37 
            yPos1 += 97;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//38
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//39
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//40
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//41
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//42
            yPos1 += yOffset + 10;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//43
            yPos1 += yOffset + 19;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//44
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//45
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//46
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//47
            yPos1 += 225.0f;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//48
            yPos1 += 93.0f;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//49
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//50
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//51

            m_pages.Add(page);

            // str 3
            page = new Page(this, pageNo++, Context);//new page
            // kName is 52 on entry and names the company text field and its NIP; it is then reset
            // to 55 because 54.1 and 54.2 are added by literal name.
            yPos1 = 267.0f;
            xPos1 = 100.0f;
            field = page.AddTextField($"{kName++}", new RectangleF(xPos1, yPos1, 930, 26));//52
            yPos1 += yOffset;
            field = page.AddNipField($"{kName++}", new RectangleF(xPos1, yPos1, 400, 26));//53
            field.ValidateField = false;
            yPos1 += yOffset + 3;
            field = page.AddCheckedField("54.1", new Rectangle(497, (int)yPos1, 15, 15));//O rozliczeniu kwoty
            field = page.AddCheckedField("54.2", new Rectangle(595, (int)yPos1, 15, 15));//O zwrocie nadplaty
            xPos1 = 723.0f;
            kName = 55;
            yPos1 += 152.0f;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//55
            yPos1 += yOffset + 46.0f;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//56
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//57
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, wField, 26));//58
            yPos1 += 127.0f;
            field = page.AddCheckedField("59.1", new Rectangle(247, (int)yPos1, 15, 15));//59.1
            field = page.AddCheckedField("59.2", new Rectangle(387, (int)yPos1, 15, 15));//59.2
            field = page.AddCheckedField("60.1", new Rectangle(749, (int)yPos1, 15, 15));//60.1
            field = page.AddCheckedField("60.2", new Rectangle(888, (int)yPos1, 15, 15));//60.2
            yPos1 += 100.0f;
            // Field 61 is the tick that unlocks section F in Validate.
            kName = 61;
            field = page.AddCheckedField($"{kName++ }", new Rectangle(407, (int)yPos1, 15, 15));//61
            field = page.AddCheckedField($"{kName++ }", new Rectangle(617, (int)yPos1, 15, 15));//62

            yPos1 += 183.0f;
            field = page.AddTextField("F1.63", new RectangleF(105, yPos1, 985, 26));
            yPos1 += 92.0f;
            // SetFieldSectionF and IsAllDEmpty later look up F1.63 to F3.72 by name, so the text
            // field and the table numbering from 64 under each prefix must produce those names.
            kName = 64;

            // Page 3 Table
            AddAdresTable(page, "", ref kName, x: 102, y: (int)yPos1, xOffset: 46, wNazwa: 450, prefix: "F1.");
            m_pages.Add(page);

            // str 4
            page = new Page(this, pageNo++, Context);//new page
            yPos1 = 181.0f;
            // Page 4 carries tables F2 and F3, each with its own 63 text field and kName reset to
            // 64.
            field = page.AddTextField("F2.63", new RectangleF(105, yPos1, 985, 26));
            yPos1 += 93;
            kName = 64;

            // Page 4 Table
            AddAdresTable(page, "", ref kName, x: 102, y: (int)yPos1, xOffset: 46, wNazwa: 400, prefix: "F2.");

            yPos1 += 235.0f;
            field = page.AddTextField("F3.63", new RectangleF(105, yPos1, 985, 26));
            yPos1 += 93;
            kName = 64;

            AddAdresTable(page, "", ref kName, x: 102, y: (int)yPos1, xOffset: 46, wNazwa: 400, prefix: "F3.");
            m_pages.Add(page);

            // set readonly
            var aNames = new string[]
            {
                "31","32","37"
                ,"38","39","42"
                ,"43"
            };
            SetReadOnlyFieldAttribute(aNames);

            // A new document starts with section F locked; Validate unlocks it once 61 is ticked.
            SetFieldSectionF(Field.FieldAttribute.ReadOnly);
        }

        /// <summary>
        /// Sets the attribute on all 30 section F fields, names 63 to 72 in each of the tables F1
        /// to F3; DocumentNew and Validate both call it.
        /// </summary>
        private void SetFieldSectionF(Field.FieldAttribute attr)
        {
            for (int j = 1; j <= 3; j++)
            {
                for (int i = 63; i <= 72; i++)
                {
                    GetField($"F{j}.{i}").Attribute = attr;
                }
            }
        }

        /// <summary>
        /// Returns true when every editable section F field from 63 to 72 in tables F1 to F3 is
        /// empty. Read-only fields are skipped, and if no field is editable the result is also
        /// true.
        /// </summary>
        private bool IsAllDEmpty()
        {
            bool res = true;
            for (int j = 1; j <= 3; j++)
            {
                for (int i = 63; i <= 72; i++)
                {
                    var f = GetField($"F{j}.{i}");
                    if (f.Attribute == Field.FieldAttribute.Normal)
                    {
                        // The &= keeps the loop going through every field, and one filled editable
                        // field turns the result false for good.
                        res &= string.IsNullOrEmpty(f.Value.ToString());
                    }
                }
            }
            return res;
        }
    }
}
