/*
 * Models the PIT-B attachment. DocumentNew lays out two pages with two C sections that share field
 * numbers 11 to 21 under the prefixes C.1 and C.2, and Validate fills the computed fields.
 * Per-document values come from each section's amounts and its percentage. When this document is
 * the master attachment, Validate also sums every PIT-B with the same Podatnik flag, copies the
 * totals into the first PIT-39 and revalidates it. It then revalidates every PIT-BR child of the
 * main document, because PIT-BR caps its field 43 with this form's field 32. SetGusDane writes a
 * GUS REGON lookup result into the matching C section.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using GusRegon;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_B_Document : Document
    {
        public PIT_B_Document(Documents docs, bool bPodatnik, PitScan.Business.ContextApp context) : base(docs, bPodatnik, context)
        {
            m_pdfName = @"Pdf\pit-B.pdf";

            m_docType = DocType.PIT_B;
        }

        public override void Validate(PageField pf, bool validate_main = true)
        {
            var doc = this;
            // mult turns the percentage in C.x.12 into a fraction.
            var mult = 0.01M;

            // Fields 9 and 10 hold the same difference in opposite directions: with 7 = 1000 and 8
            // = 400, 9 receives 600 and 10 receives 8 minus 7.
            doc["9"] = doc["7"] - doc["8"];
            doc["10"] = doc["8"] - doc["7"];

            for (int i = 1; i <= 2; i++)
            {
                // Example: C.1.14 = 10000 with C.1.12 = 25 gives C.1.15 = 10000 × 0.01 × 25 =
                // 2500; 19 and 21 are computed after 15 and 17 because they read them.
                doc[$"C.{i}.15"] = doc[$"C.{i}.14"] * mult * doc[$"C.{i}.12"];
                doc[$"C.{i}.17"] = doc[$"C.{i}.16"] * mult * doc[$"C.{i}.12"];
                doc[$"C.{i}.18"] = doc[$"C.{i}.14"] - doc[$"C.{i}.16"];
                doc[$"C.{i}.19"] = doc[$"C.{i}.15"] - doc[$"C.{i}.17"];
                doc[$"C.{i}.20"] = doc[$"C.{i}.16"] - doc[$"C.{i}.14"];
                doc[$"C.{i}.21"] = doc[$"C.{i}.17"] - doc[$"C.{i}.15"];
            }

            if (doc.MasterAttachment)
            {
                var docs = m_documents.GetDocuments(DocType.PIT_B, doc.Podatnik);
                // The totals are reset to zero before the loop so that repeated validation does
                // not add onto the previous sums. The loop includes this document and reads the
                // other documents' 15 and 17 as last computed, without revalidating them.
                doc["22"] = 0M;
                doc["23"] = 0M;
                foreach (var d in docs)
                {
                    doc["22"] += d["7"] + d["C.1.15"] + d["C.2.15"];
                    doc["23"] += d["8"] + d["C.1.17"] + d["C.2.17"];
                }
                doc["24"] = doc["22"] - doc["23"];
                doc["25"] = doc["23"] - doc["22"];

                doc["27"] = doc["25"] - doc["26"];
                doc["28"] = doc["26"] - doc["25"];

                // Field 29 combines 24 with 28, and fields 30 to 33 copy the totals that feed
                // PIT-39 and PIT-BR.
                doc["29"] = doc["24"] + doc["28"];
                doc["30"] = doc["22"];
                doc["31"] = doc["23"];
                doc["32"] = doc["29"];
                doc["33"] = doc["27"];
            }

            if (m_masterDocument != null)
            {
                m_masterDocument.UpdateFromChilds();
                m_masterDocument.Validate(null, true);
            }

            // Only the master attachment writes to PIT-39: its fields 30 to 33 go into PIT-39
            // fields 6 to 9 and again into 27 to 30, and PIT-39 is then revalidated.
            var d0 = m_documents.GetFirstDocument(DocType.PIT_39, Podatnik);
            if (d0 != null && doc.MasterAttachment)
            {
                d0["6"] = this["30"];
                d0["7"] = this["31"];
                d0["8"] = this["32"];
                d0["9"] = this["33"];
                d0["27"] = this["30"];
                d0["28"] = this["31"];
                d0["29"] = this["32"];
                d0["30"] = this["33"];
                d0.Validate(null, true);
            }
            // Field 3 is the read-only number field on page 1.
            SetFieldChildCount($"3");
            // All PIT-BR children of the main document are revalidated, whatever their Podatnik
            // flag, so each one picks up the new field 32 of the PIT-B it reads.
            foreach (var d1 in m_documents.MainDocument.GetChildDocuments(DocType.PIT_BR))
            {
                d1.Validate(null, true);
            }
            base.Validate(pf, validate_main: true);
        }

        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();

            // This clears any earlier error on C.1.11 before the checks below.
            UpdateErrorMessage(WarningType.NoError, "C.1.11", "");
            // For each section, the errors on fields 11 to 13 are cleared first, and the name is
            // demanded only once any of the three holds a value: a NIP alone in C.2.13 puts an
            // error on C.2.11.
            for (int i = 1; i <= 2; i++)
            {
                string[] warnings = {
                    $"C.{i}.11"
                    , $"C.{i}.12"
                    , $"C.{i}.13"
                };

                ClearErrorMessage(warnings);
                if (!IsAllEmpty(warnings))
                {
                    if (GetField($"C.{i}.11").IsEmpty())
                    {
                        // Nazwa sposobu prowadzenia działalności
                        UpdateErrorMessage(WarningType.REQUIRED, $"C.{i}.11", "Wpisz nazwę działalności");
                    }
                }

            }

        }

        public override void DocumentNew()
        {
            int pageNo = 0;

            // PIT-B str 1
            var page = new Page(this, pageNo++, Context);//new page
            var field = page.AddNipField("1", new RectangleF(183, 90, 301, 26));

            field = page.AddYearField("2", new Rectangle(560, 220, 124, 26));
            field.Attribute = Field.FieldAttribute.ReadOnly;
            field = page.AddNumberRightField("3", new Rectangle(1012, 270, 60, 26));
            field.Attribute = Field.FieldAttribute.ReadOnly;
            // The personal data helper starts at 4 and advances kName by reference; fields 7 to 10
            // follow by literal name.
            int kName = 4;
            AddShortPodatnikData2018(page, "", ref kName, 108, 411, 310, 310, 250);//4-6

            float yPos1 = 570.0f;
            field = page.AddCurrencyField("7", new RectangleF(83, yPos1, 220, 26));
            field = page.AddCurrencyField("8", new RectangleF(338, yPos1, 220, 26));
            field = page.AddCurrencyField("9", new RectangleF(600, yPos1, 220, 26));
            field = page.AddCurrencyField("10", new RectangleF(871, yPos1, 220, 26));

            yPos1 += 163;
            kName = 11;

            // kName is reset to 11 before each section so both get names 11 to 21 under their own
            // prefix; the helper does not move yPos1, so the caller steps down 306 itself.
            AddC1Section("C.1", field, page, ref kName, yPos1);

            yPos1 += 306;
            kName = 11;
            AddC1Section("C.2", field, page, ref kName, yPos1);
            m_pages.Add(page);

            // str 2
            page = new Page(this, pageNo++, Context);//new page
            yPos1 = 259.0f;

            // Page 2 places 22 to 25 in a row, 26 to 29 in a column, 30 to 33 in another row and
            // the text field 34 below them.
            kName = 22;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(120, yPos1, 220, 26));
            field = page.AddCurrencyField($"{kName++}", new RectangleF(368, yPos1, 220, 26));
            field = page.AddCurrencyField($"{kName++}", new RectangleF(620, yPos1, 220, 26));
            field = page.AddCurrencyField($"{kName++}", new RectangleF(871, yPos1, 220, 26));
            yPos1 += 110.0f;

            var xPos1 = 871.0f;
            var yOffset = 48.0f;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, 220, 26));
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, 220, 26));
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, 220, 26));
            yPos1 += yOffset;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(xPos1, yPos1, 220, 26));
            yPos1 += 242.0f;

            var xPos2 = 235;
            field = page.AddCurrencyField($"{kName++}", new RectangleF(106, yPos1, xPos2, 26));
            field = page.AddCurrencyField($"{kName++}", new RectangleF(358, yPos1, xPos2, 26));
            field = page.AddCurrencyField($"{kName++}", new RectangleF(610, yPos1, xPos2, 26));
            field = page.AddCurrencyField($"{kName++}", new RectangleF(860, yPos1, xPos2, 26));
            yPos1 += 170.0f;

            field = page.AddTextField($"{ kName++ }", new RectangleF(106, yPos1, 970, 160));//34

            m_pages.Add(page);

            // set readonly
            var aNames = new string[]
            {
                "9","10"
                ,"C.1.15","C.2.15"
                ,"C.1.17","C.2.17"
                ,"C.1.18","C.2.18"
                ,"C.1.19","C.2.19"
                ,"C.1.20","C.2.20"
                ,"C.1.21","C.2.21"
                ,"22","23"
                ,"24","25","26","27","28","29","30","31","32","33"
            };

            // Locks the fields that Validate computes, together with 26.
            SetReadOnlyFieldAttribute(aNames);
            SetNipTag();
            //Setup PopUp's
            AddPobierzGusButton(new string[] { "C.1.11", "C.2.11", "C.1.13", "C.2.13" });

        }

        /// <summary>
        /// Adds the name, percentage and NIP fields, then a row of eight amounts, all numbered from
        /// kName under the prefix. y is a local copy, so its moves stay inside the method, while
        /// kName leaves it 11 higher, for example 11 becomes 22.
        /// </summary>
        private void AddC1Section(string prefix, PageField f, Page p, ref int kName, float y)
        {
            f = p.AddTextField($"{prefix}.{kName++}", new RectangleF(104, y, 480, 26), length: 140);
            f = p.AddPercentField($"{prefix}.{kName++}", new RectangleF(769, y, 290, 26));
            y += 48;
            f = p.AddNipField($"{prefix}.{kName++}", new RectangleF(289, y, 300, 26));
            // The |= keeps the NIP field's existing attributes and adds NotRequired.
            f.Attribute |= Field.FieldAttribute.NotRequired;
            y += 166;
            var x1 = 103;
            var x2 = 229;
            var x3 = 353;
            var x4 = 479;
            var x5 = 602;
            var x6 = 729;
            var x7 = 853;
            var x8 = 979;
            // The eight amount fields are each 115 wide and sit about 125 units apart.
            var w = 115;
            f = p.AddCurrencyField($"{prefix}.{kName++}", new RectangleF(x1, y, w, 26));
            f = p.AddCurrencyField($"{prefix}.{kName++}", new RectangleF(x2, y, w, 26));
            f = p.AddCurrencyField($"{prefix}.{kName++}", new RectangleF(x3, y, w, 26));
            f = p.AddCurrencyField($"{prefix}.{kName++}", new RectangleF(x4, y, w, 26));
            f = p.AddCurrencyField($"{prefix}.{kName++}", new RectangleF(x5, y, w, 26));
            f = p.AddCurrencyField($"{prefix}.{kName++}", new RectangleF(x6, y, w, 26));
            f = p.AddCurrencyField($"{prefix}.{kName++}", new RectangleF(x7, y, w, 26));
            f = p.AddCurrencyField($"{prefix}.{kName++}", new RectangleF(x8, y, w, 26));
        }

        protected override void SetGusDane(string field, PodmiotPelne dane_podmiotu, PodmiotPkd pkd)
        {
            // Without entity data, only a notice is shown and nothing is written.
            if (dane_podmiotu == null)
            {
                CommonDialogs.MessageBoxInfo("Brak danych podmiotu");
                return;
            }
            string prefix = string.Empty;
            // Either the name field or the NIP field of a section selects that section, so a
            // lookup started from C.2.13 fills both C.2.11 and C.2.13.
            if (field == "C.1.11" || field == "C.1.13")
            {
                prefix = "C.1.";
            }
            else if (field == "C.2.11" || field == "C.2.13")
            {
                prefix = "C.2.";
            }
            GetField($"{prefix}11").SetValue(dane_podmiotu.Nazwa);
            GetField($"{prefix}13").SetValue(dane_podmiotu.NIP);
            Validate(null, true);
        }

        /// <summary>
        /// Joins the non-empty street, house number, flat number, postcode and post office with
        /// single spaces and trims the trailing space; a null entity gives an empty string.
        /// </summary>
        private string GetPodmioAdres(PodmiotPelne podmiot)
        {
            if (podmiot == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            if (!String.IsNullOrEmpty(podmiot.Ulica))
            {
                sb.Append(podmiot.Ulica + " ");
            }
            if (!String.IsNullOrEmpty(podmiot.NrDomu))
            {
                sb.Append(podmiot.NrDomu + " ");
            }
            if (!String.IsNullOrEmpty(podmiot.NrLokalu))
            {
                sb.Append(podmiot.NrLokalu + " ");
            }
            if (!String.IsNullOrEmpty(podmiot.KodPocztowyKreska))
            {
                sb.Append(podmiot.KodPocztowyKreska + " ");
            }
            if (!String.IsNullOrEmpty(podmiot.Poczta))
            {
                sb.Append(podmiot.Poczta);
            }
            return sb.ToString().Trim();
        }
    }
}
