/*
 * Builds and recalculates the PIT-37 document. DocumentNew lays out four form pages of positioned
 * fields, and most field keys come from a running counter kName that carries numbering from one
 * page to the next. Because of this, the keys Validate reads and writes, such as "72", "105" or
 * "122", depend on the exact number and order of fields created before them. Validate runs on each
 * change: it recomputes derived amounts, caps entered values, pulls totals from attached PIT_O
 * documents and switches fields between editable and read-only. Spouse fields are locked or
 * unlocked through EnableMalzonek, which both Validate and SetEnableMalzonek call.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using Pit.Types;
using Pit.Controls;
using PitScan.Business;
using Pity.Base.Classes;
using Pity.Base.Dialogs;

namespace Pity.Base.Documents
{
    /// <summary>
    /// Document subtype for DocType.PIT37, backed by the form image in Pdf\pit-37.pdf.
    /// </summary>
    public class PIT_37_Document : Document
    {
        public PIT_37_Document(Documents docs, bool bPodatnik,
            DocumentParameters parameters, ContextApp context) :
            base(docs, bPodatnik, parameters, context)
        {
            // Relative path of the PDF template; field rectangles in DocumentNew are positioned
            // against this layout.
            m_pdfName = @"Pdf\pit-37.pdf";
            m_docType = DocType.PIT37;
        }

        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();
        }

        /// <summary>
        /// Creates the pages in order and adds each to m_pages after it is filled. It then marks
        /// the listed fields read-only, attaches the sumator buttons and the tax-office button for
        /// field "9". Rectangles use the template's coordinates; y is reassigned or advanced
        /// between rows, so moving one row means re-checking every later y on that page.
        /// </summary>
        public override void DocumentNew()
        {
            int      pageIndex = 0;
            PageField field;
            Page     page;
            // Default width of a currency box; the spouse address blocks use height+3, so 49.2.
            float    width = 180f;
            float    height = 46.2f;
            // Running key for numbered fields; it is reset to 36 on page two and then only
            // incremented, so inserting a field shifts every later key.
            int      kName = 1;
            // Left column x for amounts on pages two and three; the right column is x2.
            float    lokX = 722f, 
                     y;

            page = new Page(this, pageIndex++, Context);
            // NIP/PESEL fields 1 and 2 are bound by tag to the taxpayer and the spouse.
            field = page.AddNipPeselField("1", new Rectangle(190, 96, 324, 26));
            field.Tag = "Podatnik.Nip";
            field = page.AddNipPeselField("2", new Rectangle(190, 142, 324, 26));
            field.Tag = "Malzonek.Nip";
            field = page.AddNrRefField("3", new Rectangle(656, 110, 205, 26));
            // The year field is read-only and tagged Tax.Year, so it is filled from the tag rather
            // than typed.
            field = page.AddYearField("5", new Rectangle(622, 280, 130-15, 26));
            field.Tag = "Tax.Year";
            field.Attribute = Field.FieldAttribute.ReadOnly;
            
            y = 588;
            // Checkboxes 6.1 to 6.4 form a single-choice group that Validate enforces with
            // CheckBoxesOnlyOne.
            field = page.AddCheckedField("6.1", new RectangleF(78, y, 15, 15));
            field = page.AddCheckedField("6.2", new RectangleF(280, y, 15, 15));
            y =592;
            field = page.AddCheckedField("6.3", new RectangleF(602, y, 15, 15));
            field = page.AddCheckedField("6.4", new RectangleF(869, y, 15, 15));
            y = 680; 
            field = page.AddCheckedField("7", new RectangleF(79, y, 15, 15));
            field = page.AddCheckedField("8", new RectangleF(603, y, 15, 15));
            // Moves from 680 to 830 for the tax-office text field 9, which later gets the button
            // from AddUrzedySkarboweButton.
            y += 150; 
            field = page.AddUSTextField("9", new RectangleF(109, y, 985, 26));
            y = 894;
            // Fields 10.1 and 10.2 are tagged as the filing or correction choice; Validate enables
            // 11.1 and 11.2 only when 10.2 is checked.
            field = page.AddCheckedField("10.1", new RectangleF(138, y, 15, 15));
            field.Tag = "pit.zlozenie";
            field = page.AddCheckedField("10.2", new RectangleF(311, y, 15, 15));
            field.Tag = "pit.korekta";
            y = 878;
            field = page.AddCheckedField("11.1", new RectangleF(505, y, 15, 15));
            field.Tag = TagField.OswiadczeniePI.ToString();
            y = 908;
            field = page.AddCheckedField("11.2", new RectangleF(505, y, 15, 15));
            field.Tag = TagField.OswiadczenieKontyn.ToString();

            // y becomes 908+188=1096 for the taxpayer data block; the next block starts 243 lower,
            // at 1339.
            y += 188;  
            AddPodatnikData2(page, "Podatnik", 12, 106, (int)y, height+3, 0, 480, 606, 200+280, 400);

            y += 243;
            // Spouse data block; the keys 24 to 35 in this area are the range EnableMalzonek locks
            // as spouse dates.
            AddPodatnikData2(page, "Malzonek", 24, 106, (int)y, height+3, 0, 480, 606, 200+280, 400);

            m_pages.Add(page);

            page = new Page(this, pageIndex++, Context);
            float x1 = lokX, x2 = 915;
            // Page two starts numbering at 36; fields 36 to 39 are two pairs of amounts in the
            // left and right columns.
            y = 207; kName = 36;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width, 26));
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, y, width, 26));
            y += 50;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width, 26));  
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, y, width, 26));  

            y += 250; 
            // Each AddTable call creates 33 fields, so the taxpayer table takes keys 40 to 72 and
            // the spouse table keys 73 to 105. Validate's formulas rely on these ranges.
            AddTable(page, ref kName, y);
            y = 1062; 
            AddTable(page, ref kName, y);

            m_pages.Add(page);

            page = new Page(this, pageIndex++, Context);
            y = 148;
            // Width spanning both columns: 915+180-722=373.
            float width2 = x2 + width - x1;

            // Page three continues from key 106; of each pair, only the right-hand field is made
            // read-only.
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width, 26)); ;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, y, width, 26));  ;
            field.Attribute = Field.FieldAttribute.ReadOnly;

            height = 47;

            y += height;

            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width, 26));  ;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, y, width, 26)); ;
            field.Attribute = Field.FieldAttribute.ReadOnly;

            y += height;
            // Full-width rows begin here; keys 110 to 112 follow the two pairs 106/107 and
            // 108/109.
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width2, 26)); ;
            field.Attribute = Field.FieldAttribute.ReadOnly; 

            y += height;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width2, 26));

            y += height;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width2, 26)); ;
            field.Attribute = Field.FieldAttribute.ReadOnly;

            //Tutaj dwie tabelki Razem za rok i Rok poprzedzajacy.
            y += 100;
            // Narrows the spanning width to 368 for the summary rows; the row spacing grows to 55.
            width2 -= 5; height = 55;

            // Key 113 uses the short currency format and holds the tax base that Validate derives
            // from 111 and 112.
            field = page.AddShortCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width2, 26));
            field.Attribute = Field.FieldAttribute.ReadOnly;

            y += height;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width2, 26)); ;
            field.Attribute = Field.FieldAttribute.ReadOnly;

            y += height-2;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width2, 26)); ;

            y += 97; 
            // Right column shifts to 910, so these pairs (116/117, 118/119) sit 5 units left of
            // the earlier ones.
            x2 -= 5; height = 50;

            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width, 26));
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, y, width, 26));
            field.Attribute = Field.FieldAttribute.ReadOnly;

            y += height;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width, 26)); ;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, y, width, 26)); ;
            field.Attribute = Field.FieldAttribute.ReadOnly;

            y += height;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width2, 26));
            field.Attribute = Field.FieldAttribute.ReadOnly;

            y += height;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width2, 26)); ;

            y += 94;
            field = page.AddShortCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width2, 26));
            field.Attribute = Field.FieldAttribute.ReadOnly;
            y += height + 8;
            // Key 123 is tagged pit.tax and key 124 pit.nadplata; Validate fills both as the
            // positive part of opposite differences.
            field = page.AddShortCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width2, 26));
            field.Attribute = Field.FieldAttribute.ReadOnly; 
            field.Tag = "pit.tax";
            y += height + 12;
            field = page.AddShortCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width2, 26));
            field.Tag = "pit.nadplata";
            field.Attribute = Field.FieldAttribute.ReadOnly;

            y += 107;

            // Pairs 125/126 and 127/128, then 129 and 130, hold the child deduction amounts
            // computed in Validate.
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width, 26)); ;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, y, width, 26)); ;
            
            y += 83;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width, 26)); ;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, y, width, 26));
           
            y += height+7;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width2, 26)); ;
            y += height-1;
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, y, width2, 26)); ;
            y += 110;
            // Key 131 is a wide field spanning almost the whole page.
            field = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(100, y, 980, 26));

            m_pages.Add(page);

            page = new Page(this, pageIndex++, Context);
            // Page four resets x1 and width; x1 and y go to AddOppTable by ref, so the number
            // fields below use whatever values it leaves in them.
            x1 = 105; x2 = 400; var x3 = 650; var x4 = 880;
            width = 180;
            y = 200;
            AddOppTable(page, field, ref kName, ref y, ref x1, 150, 73, 9, 10, 810, 830, 980, 165);
            y += 190;
            // Four number fields in one row continue the kName sequence after the OPP table.
            field = page.AddNumberField(string.Format("{0}", kName++), new RectangleF(x1, y, width, 26)); ;
            field = page.AddNumberField(string.Format("{0}", kName++), new RectangleF(x2, y, width, 26)); ;
            field = page.AddNumberField(string.Format("{0}", kName++), new RectangleF(x3, y, width, 26)); ;
            field = page.AddNumberField(string.Format("{0}", kName++), new RectangleF(x4, y, width, 26)); ;
            y += 75;
            // Checkbox keys are fixed strings from here on and are not taken from kName.
            field = page.AddCheckedField("141.1", new RectangleF(245, y, 15, 15)); ;
            field = page.AddCheckedField("141.2", new RectangleF(390, y, 15, 15)); ;
            field = page.AddCheckedField("142.1", new RectangleF(693, y, 15, 15)); ;
            field = page.AddCheckedField("142.2", new RectangleF(812, y, 15, 15)); ;
            field = page.AddCheckedField("142.3", new RectangleF(928, y, 15, 15)); ;

            y += height+7;
            // Key 143 is written as a literal; Validate makes it editable only when 141.2 is
            // checked.
            field = page.AddTextField($"{143}", new RectangleF(x1, y, 980, 26));

            y = 957;
            field = page.AddCheckedField("144.1", new RectangleF(463, y, 15, 15));
            // Fields 144.1 and 144.2 are bound to tags; Validate allows at most one of them and
            // requires 145 when either is set.
            field.Tag = TagField.Na_rachunek_platnika_podatku.ToString();
            field = page.AddCheckedField("144.2", new RectangleF(633, y, 15, 15));
            field.Tag = TagField.SwiadceniaZwolnienieZ_OPP_nie_podleaja_oplacaniu_w_RP.ToString();
            y += 42;
            field = page.AddTextField("145", new RectangleF(100, y, 920, 26));
            field.Tag = TagField.KwotaWolna.ToString();
            y += 47;
            // Country field with its own validation switched off; a non-empty value makes 147.2
            // editable and required in Validate.
            field = page.AddCountryField("146", new RectangleF(100, y, 500, 26));
            field.Tag = TagField.Kraj.ToString();
            field.ValidateField = false;
            y += 49;
            field = page.AddTextField("147.1", new RectangleF(220, y, 400, 26));
            field.Tag = TagField.NrKonta.ToString();
            // Placeholder text shows the expected account format that
            // Validators.ValidateBankAccount checks in Validate.
            field.Placeholder = "Format numeru [Kod kraju][Nr konta], np.: PL12345678912345678912345632";
            field = page.AddTextField("147.2", new RectangleF(890, y, 200, 26));
            field.Tag = TagField.NrSwift.ToString();
            // SWIFT field 147.2 starts read-only; Validate unlocks it only when country 146 has a
            // value.
            field.Attribute = Field.FieldAttribute.ReadOnly;

            y = 1188;
            field = page.AddCheckedField("148.1", new RectangleF(463, y, 15, 15));
            field = page.AddCheckedField("148.2", new RectangleF(633, y, 15, 15));

            m_pages.Add(page);

            //blokujemy mozliwosc edycij pol opcjonalnie(ale nie zdefinowanych w SetReadOnlyTemplate)
            string[] badFields = {"69", "70", "71", "72", "102", "103", "104", "105", 
                "108", "109", "111","113", "114", "118", "119", "120", "121", "122", 
                "123", "124", "129", "130", "137", "139", "140" };

            // Locks the computed keys from both tables and page three, in addition to those
            // already set read-only while the fields were created.
            SetReadOnlyFieldAttribute(badFields);
            PreventChangePodatnikOrder();

            // Fields that get a sumator button. The spouse list mostly repeats the taxpayer keys
            // shifted by 33, for example 40 to 73 and 41 to 74, because the spouse table follows
            // the taxpayer table.
            List<String> podatnikfields = new List<String>
            {
                "40", "41", "44","45","46","47","49","50",
                "51","54","55","56","57","58","61","64",
                "65","68","106","116","125"
            };

            List<String> malzonekfields = new List<String>
            {
                "73","74","77","78","79","80","82","83",
                "84","87","88","89","90","91","94","95",
                "96","97","98","101","107","117","126"
            };

            AddingSumator( podatnikfields,malzonekfields );
            AddUrzedySkarboweButton("9");
        }

        /// <summary>
        /// Fields 41 and 74, the second cell of each table, open KosztyUzyskaniaDialog with this
        /// document and the field name. Every other sumator button uses the base behaviour.
        /// </summary>
        public override void ButtonSumatorClick(string field_name)
        {
            if(field_name == "41" || field_name == "74")
            {
                KosztyUzyskaniaDialog dialog = new KosztyUzyskaniaDialog
                {
                    FieldName = field_name,
                    Document = this
                };

                dialog.ShowDialog();
            }
            else
            {
                base.ButtonSumatorClick(field_name);
            }
           
        }

        /// <summary>
        /// Adds one table of currency fields in row-major order, starting at key kName and
        /// advancing it once per created field. lokY holds each cell's vertical offset from the
        /// table top y; -1 marks a cell with no field. The nine rows give 5+2+3+5+2+5+2+5+4=33
        /// fields.
        /// </summary>
        private void AddTable(Page p, ref int kName, float y)
        {
            PageField field;
            int      i, j;
            float    x; 
            float    ty = y;
            // Left edges of the five columns; each cell is 142 wide.
            float[]  lokX = { 336, 490, 641, 794, 948 };
            float[][]  lokY = { new float[]{ 0, 0, 58, 58, 58 },
                                new float[]{ 66, 66, -1, -1, -1 },
                                new float[]{ 122, -1, 122, -1, 122 },
                                new float[]{ 170, 170, 190, 190, 190 },
                                new float[]{ 217, 217, -1, -1, -1 },
                                new float[]{ 263, 263, 300, 300, 300 },
                                new float[]{ 320, 320, -1, -1, -1 },
                                new float[]{ 374, 374, 374, 374, 374 },
                                new float[]{ 424, 424, 424, -1, 424 }
                           };

            for(i=0; i < lokY.Length; i++)
            {
                for(j=0; j < lokX.Length; j++)
                {
                    // Computed for every cell but used only when the offset is non-negative.
                    y = ty + lokY[i][j];
                    if(lokY[i][j] >= 0)
                    {
                        x = lokX[j];
                        // Only the last column uses the short currency format.
                        if(j == lokX.Length - 1)
                            field = p.AddShortCurrencyField(string.Format("{0}", kName), new RectangleF(x, y, 142, 26));
                        else
                            field = p.AddCurrencyField(string.Format("{0}", kName), new RectangleF(x, y, 142, 26));

                        // Columns at index 2 and 3, and every cell of the last row, are read-only;
                        // the last row holds totals.
                        if(j == 2 || j == 3 || i == lokY.Length-1)
                            field.Attribute = Field.FieldAttribute.ReadOnly;

                        kName++;
                    }
                }
            }
        }

        #region Validate metoda

        /// <summary>
        /// Recomputes the whole form on each call, whatever field pf is. It first applies checkbox
        /// rules and editability, then runs the amount chain from the table differences through
        /// tax, deductions and the child deduction, then the OPP and bank-data checks. Finally it
        /// calls base.Validate with true rather than validate_main. Later steps read values that
        /// earlier steps may have just capped, so the order of the blocks matters.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main)
        {
            Document doc = this;

            //walidacja i sprzezenia zwrotne PIT-O w dokumencie macierzystym
            List<Document> opps = m_documents.GetDocuments(DocType.PIT_O);

            // Leaves at most one of 6.1 to 6.4 checked; pf tells the helper which box the user
            // just changed.
            CheckBoxesOnlyOne(pf, "6.1", "6.2", "6.3", "6.4");
            CheckBoxesOnlyOne(pf, "10.1", "10.2");

            // Nie jestem w zwiazku to nie moge wskazywac do ktorego wspolnego zaliczyc odlicznia na dzieci
            if (!(bool)GetField("6.2").Value && !(bool)GetField("6.3").Value)
            {
                // Field 8 is cleared unless 6.2 or 6.3 is checked.
                GetField("8").SetValue(false);
            }

            // Moge wskazac do ktorego wspolnego przekazac 1% jak wskazywalem ze osobno rozliczam sie z malzonkiem
            if (ToBool("6.2"))
            {
                // Checkbox 144.2 is editable only with 6.2; otherwise it is locked and unchecked,
                // so it cannot stay set.
                GetField("144.2").Attribute = Field.FieldAttribute.Normal;
            }
            else
            {
                GetField("144.2").Attribute = Field.FieldAttribute.ReadOnly;
                GetField("144.2").SetValue(false);
            }
               

            //Jeżeli złożono korektę zeznania należy podać kod uzasadnienia korekty zeznania.
            CheckBoxesOnlyOne(pf, "11.1", "11.2");
            // Checked state of 10.2; it controls whether 11.1 and 11.2 can be edited and whether
            // one of them is required.
            var korekta = ToBool("10.2");

            GetField("11.1").Attribute = korekta ?
                Field.FieldAttribute.Normal : Field.FieldAttribute.ReadOnly;
            GetField("11.2").Attribute = korekta ?
                Field.FieldAttribute.Normal : Field.FieldAttribute.ReadOnly;

            if (korekta)
            {
                if (!ToBool("11.1") && !ToBool("11.2"))
                    UpdateErrorMessage(WarningType.ERROR, "11.1", "Wybierz powód korekty");
            }
            else //wyczyszczenie pol przy nowym zeznaniu
            {
                GetField("11.1").SetValue(false);
                GetField("11.2").SetValue(false);
            }

            // Passing true locks the spouse fields, because EnableMalzonek maps true to ReadOnly.
            // The spouse section is therefore locked when neither 6.2 nor 6.3 is checked.
            EnableMalzonek(!(bool)GetField("6.2").Value && !(bool)GetField("6.3").Value); //Tylko gdy samodzielne rozliczenie

            //Wyliczenie nadwyżki dochodu nad przychodem z działalności
            doc["42"] = doc["40"] + doc["45"] - (doc["41"] + doc["46"]);
            doc["43"] = doc["41"] + doc["46"] - (doc["40"] + doc["45"]);

            // Field 48 copies 47 directly; row 47 has no cost cell to subtract.
            doc["48"] = doc["47"];

            doc["52"] = doc["50"] + doc["55"] - doc["51"] - doc["56"];
            doc["53"] = doc["51"] + doc["56"] - doc["50"] - doc["55"];
            doc["59"] = doc["57"] + doc["62"] - (doc["58"] + doc["63"]);
            doc["60"] = doc["58"] + doc["63"] - (doc["57"] + doc["62"]);
            doc["66"] = doc["64"] - doc["65"];
            doc["67"] = doc["65"] - doc["64"];

            // Column totals of the taxpayer table: 69 sums income cells, 70 cost cells, 71 the
            // first-difference cells and 72 cells 44, 49, 54, 61 and 68.
            doc["69"] = doc["40"] + doc["45"] + doc["47"] + doc["50"] + doc["55"] + doc["57"] + doc["62"] + doc["64"];
            doc["70"] = doc["41"] + doc["46"] + doc["51"] + doc["56"] + doc["58"] + doc["63"] + doc["65"];
            doc["71"] = doc["42"] + doc["48"] + doc["52"] + doc["59"] + doc["66"];
            doc["72"] = doc["44"] + doc["49"] + doc["54"] + doc["61"] + doc["68"];

            doc["75"] = doc["73"] + doc["78"] - (doc["74"] + doc["79"]);
            doc["76"] = doc["74"] + doc["79"] - (doc["73"] + doc["78"]);

            doc["81"] = doc["80"];
            doc["85"] = doc["83"] + doc["88"] - doc["84"] - doc["89"];
            doc["86"] = doc["84"] + doc["89"] - doc["83"] - doc["88"];
            doc["92"] = doc["90"] + doc["95"] - (doc["91"] + doc["96"]);
            doc["93"] = doc["91"] + doc["96"] - (doc["90"] + doc["95"]);
            doc["99"] = doc["97"] - doc["98"];
            doc["100"] = doc["98"] - doc["97"];

            // The same totals for the spouse table, using the taxpayer keys shifted by 33.
            doc["102"] = doc["73"] + doc["78"] + doc["80"] + doc["83"] + doc["88"] + doc["90"] + doc["95"] + doc["97"];
            doc["103"] = doc["74"] + doc["79"] + doc["84"] + doc["89"] + doc["91"] + doc["96"] + doc["98"];
            doc["104"] = doc["75"] + doc["81"] + doc["85"] + doc["92"] + doc["99"];
            doc["105"] = doc["77"] + doc["82"] + doc["87"] + doc["94"] + doc["101"];

            //Podatnik - koszty
            if (ToDecimal(GetField("46").Value) > new decimal(42764))
            {
                UpdateErrorMessage(WarningType.WARNING, "46", "Ograniczono kwotę.");
                doc["46"] = new decimal(42764.00);
            }

            if (ToDecimal(GetField("63").Value) > new decimal(42764))
            {
                UpdateErrorMessage(WarningType.WARNING, "63", "Ograniczono kwotę.");
                doc["63"] = new decimal(42764.00);
            }

            if (ToDecimal(GetField("79").Value) > new decimal(42764))
            {
                UpdateErrorMessage(WarningType.WARNING, "79", "Ograniczono kwotę.");
                doc["79"] = new decimal(42764.00);
            }

            if (ToDecimal(GetField("96").Value) > new decimal(42764))
            {
                UpdateErrorMessage(WarningType.WARNING, "96", "Ograniczono kwotę.");
                doc["96"] = new decimal(42764.00);
            }

            // Chain of caps so that deductions never exceed what is left. For example, with
            // 71=10000, 104=0 and 106=2000, an entered 108 of 9000 is cut to 8000.
            if (doc["106"] > doc["71"])
            {
                UpdateErrorMessage(WarningType.WARNING, "106", "Ograniczono kwotę.");
                doc["106"] = doc["71"];
            }

            if (doc["107"] > doc["104"])
            {
                UpdateErrorMessage(WarningType.WARNING, "107", "Ograniczono kwotę.");
                doc["107"] = doc["104"];
            }

            if (doc["108"] > doc["71"] - doc["106"])
            {
                UpdateErrorMessage(WarningType.WARNING, "108", "Ograniczono kwotę.");
                doc["108"] = doc["71"] - doc["106"];
            }

            if (doc["109"] > doc["104"] - doc["107"])
            {
                UpdateErrorMessage(WarningType.WARNING, "109", "Ograniczono kwotę.");
                doc["109"] = doc["104"] - doc["107"];
            }

            if (doc["110"] > doc["71"] + doc["104"] - doc["106"] - doc["107"] - doc["108"] - doc["109"])
            {
                UpdateErrorMessage(WarningType.WARNING, "110", "Ograniczono kwotę.");
                doc["110"] = doc["71"] + doc["104"] - doc["106"] - doc["107"] - doc["108"] - doc["109"];
            }

            // Field 111 is what remains after all deductions 106 to 110; the caps above keep it
            // from going negative through those fields.
            doc["111"] = doc["71"] + doc["104"] - doc["106"] - doc["107"] - doc["108"] - doc["109"] - doc["110"];

            if (doc["112"] > doc["111"])
                doc["112"] = doc["111"];

            // With 6.1 the full amount is the tax base; otherwise it is halved, and the computed
            // tax is doubled below. For example, 111=100000 and 112=0 give 113=50000 and
            // 114=2*CalcTax(50000).
            if (ToBool("6.1"))
                doc["113"] = doc["111"] - doc["112"];
            else
                doc["113"] = (doc["111"] - doc["112"]) / 2;

            decimal tax = 0;
            tax = CalcTax(doc["113"]);

            if (ToBool("6.1"))
                doc["114"] = tax;
            else
                doc["114"] = tax * 2;

            // A negative result from CalcTax is stored as zero.
            if (doc["114"] < 0)
                doc["114"] = 0;

            // Caps 116+117 at 114+115, trimming 117 first. For example, with 114+115=3000,
            // 116=1000 and 117=2500, 117 becomes 2000; if 116 alone were 3500, 116 becomes 3000
            // and 117 becomes 0.
            if (doc["116"] + doc["117"] > doc["114"] + doc["115"])
            {
                if (doc["116"] > doc["114"] + doc["115"])
                {
                    doc["116"] = doc["114"] + doc["115"];
                    doc["117"] = 0;
                    UpdateErrorMessage(WarningType.WARNING, "116", "Ograniczono kwotę.");
                    UpdateErrorMessage(WarningType.WARNING, "117", "Ograniczono kwotę.");
                }
                else
                {
                    doc["117"] = doc["114"] + doc["115"] - doc["116"];
                    UpdateErrorMessage(WarningType.WARNING, "117", "Ograniczono kwotę.");
                }
            }

            //Podatnik - odliczenia od podatku
            doc["118"] = 0;
            doc["119"] = 0;

            // Fields 48 and 49 of each attached PIT_O document feed 118 and 119.
            foreach (PIT_O_Document pit_o in m_documents.GetDocuments(DocType.PIT_O))
            {
                doc["118"] += pit_o["48"];
                doc["119"] += pit_o["49"];
            }

            decimal sum118_119 = doc["114"] + doc["115"] - doc["116"] - doc["117"];

            // The same trim order as 116/117, but reported as errors on 118 and 110.
            if (doc["118"] + doc["119"] > sum118_119)
            {
                UpdateErrorMessage(WarningType.ERROR, "118", "Suma kwot przekracza kwotę 114 + 115 - 116 - 117.");
                UpdateErrorMessage(WarningType.ERROR, "110", "Suma kwot przekracza kwotę 114 + 115 - 116 - 117.");

                if (doc["118"] > sum118_119)
                {
                    doc["118"] = sum118_119;
                    doc["119"] = 0;
                }
                else
                {
                    doc["119"] = sum118_119 - doc["118"];
                }
            }

            doc["120"] = doc["114"] + doc["115"] - doc["116"] - doc["117"] - doc["118"] - doc["119"];

            if (doc["121"] > doc["120"])
                doc["121"] = doc["120"];

            doc["122"] = doc["120"] - doc["121"];

            // Only the positive part of each difference is kept, so at most one of 123 and 124 is
            // non-zero. For example, 122=5000, 72=3000 and 105=1000 give 123=1000 and 124=0.
            doc["123"] = doc["122"] - doc["72"] - doc["105"] > 0 ? doc["122"] - doc["72"] - doc["105"] : 0;
            doc["124"] = doc["72"] + doc["105"] - doc["122"] > 0 ? doc["72"] + doc["105"] - doc["122"] : 0;

            //Odliczenie na dzieci Podatników i Malzonków
            decimal dp = 0, dm = 0, igp = 0, igm = 0, nDzieci = 0;

            foreach (PIT_O_Document pit_o in opps)
            {
                dp += pit_o.SumOdliczenieDzieciPodatnik();
                dm += pit_o.SumOdliczenieDzieciMalzonek();
                igp += pit_o.ToDecimal("41");
                igm += pit_o.ToDecimal("42");
                nDzieci += Convert.ToInt32(pit_o.GetField("40").Value);
            }

            // Without a PIT_O or with zero children, fields 125 to 129 keep their current values.
            if (opps.Count > 0 && nDzieci > 0)
            {
                // Field 125 is raised to at least 106+116 when that sum is positive; 126 gets the
                // same treatment with 107+117.
                if (doc["106"] + doc["116"] > 0 && doc["125"] < doc["106"] + doc["116"])
                    doc["125"] = doc["106"] + doc["116"];

                doc["127"] = dp - igp;

                if (doc["107"] + doc["117"] > 0 && doc["126"] < doc["107"] + doc["117"])
                    doc["126"] = doc["107"] + doc["117"];

                doc["128"] = dm - igm;

                doc["129"] = doc["127"] + doc["128"];

                // The combined child deduction 129 is capped at the limit 125+126.
                if (doc["129"] > doc["125"] + doc["126"])
                    doc["129"] = doc["125"] + doc["126"];
            }

            doc["130"] = doc["124"] + doc["129"];

            //Sumowanie OPP i ustawienie trybu
            doc["133"] = SetOPPValue(doc["122"]);

            // Fields 137, 139 and 140 get the count of attached child documents of each type.
            SetFieldChildCount(DocType.PIT_O, "137");
            SetFieldChildCount(DocType.PPK, "139");
            SetFieldChildCount(DocType.PIT_D, "140");

            CheckBoxesOneOrNothing(pf, "141.1", "141.2");
            CheckBoxesOneOrNothing(pf, "142.1", "142.2", "142.3");

            // Gdy nie wybrano PBP ani OPP to odznaczam kwalifikacjie spolek wg PBP i OPP
            if (!ToBool("141.2") && !ToBool("141.1"))
            {
                GetField("142.1").SetValue(false);
                GetField("142.2").SetValue(false);
                GetField("142.3").SetValue(false);
            }

            GetField("143").Attribute = ToBool("141.2") ?
                Field.FieldAttribute.Normal : Field.FieldAttribute.ReadOnly;

            if (ToBool("141.2") && string.IsNullOrEmpty(ToString("143")))
            {
                UpdateErrorMessage(WarningType.FORCE, "143", "Należy wypełnić pozycje 143");
            }

            // When 145 is not required, its message is cleared with NONE so an earlier FORCE
            // warning does not persist.
            if ((ToBool("144.1") || ToBool("144.2")) && GetField("145").IsEmpty())
            {
                UpdateErrorMessage(WarningType.FORCE, "145", "Należy wypełnić pozycje 145");
            }
            else
            {
                UpdateErrorMessage(WarningType.NONE, "145", "");
            }

            // A non-empty country in 146 unlocks 147.2 and requires it; an empty country locks
            // 147.2 and clears its value.
            string value = ToString("146");
            if (!string.IsNullOrEmpty(value))
            {
                GetField("147.2").Attribute = Field.FieldAttribute.Normal;
                if (ToString("147.2") == String.Empty)
                {
                    UpdateErrorMessage(WarningType.FORCE, "147.2", "Należy wpisać kod SWIFT");
                }
            }
            else
            {
                // Czyszczenia pole przesyłane gdy pole poza krajowym jest puste
                GetField("147.2").Attribute = Field.FieldAttribute.ReadOnly;
                GetField("147.2").SetValue("");
            }

            // The account number is checked only when present; an empty 147.1 produces no message
            // here.
            value = ToString("147.1");
            if(!string.IsNullOrEmpty(value))
            {
                if(Validators.ValidateBankAccount(value) == false)
                {
                    UpdateErrorMessage(WarningType.FORCE, "147.1", "Nieprawidłowy numer konta bankowego. Format numeru [Kod kraju][Nr konta], np.: PL12345678912345678912345632");
                }
                else
                {
                    UpdateErrorMessage(WarningType.NONE, "147.1", "");
                }
            }

            ValidateOpp();

            CheckBoxesOneOrNothing(pf, "144.1", "144.2");
            CheckBoxesOneOrNothing(pf, "148.1", "148.2");
            // Base validation runs last, after all values above have been adjusted.
            base.Validate(pf, true);
        }
        #endregion

        /// <summary>
        /// Runs the base logic first, then sets spouse editability from m_sposobRozliczenia. With
        /// ROK_MALZ or ROK_INNY the spouse fields become Normal, because EnableMalzonek(false)
        /// unlocks them; every other setting locks them.
        /// </summary>
        public override void SetEnableMalzonek()
        {
            base.SetEnableMalzonek();

            if (m_sposobRozliczenia == SposobRozliczenia.ROK_MALZ ||
                m_sposobRozliczenia == SposobRozliczenia.ROK_INNY)
            {
                EnableMalzonek(false);
            }
            else
            {
                EnableMalzonek(true);
            }
        }

        /// <summary>
        /// The flag is inverted: true gives ReadOnly and false gives Normal. The flag is applied to
        /// spouse keys 24 to 35, the listed exceptions and the spouse table 73 to 105. The computed
        /// spouse fields are then forced back to ReadOnly whatever the flag is.
        /// </summary>
        private void EnableMalzonek(bool enable)
        {
            Field.FieldAttribute attr = enable ? Field.FieldAttribute.ReadOnly
                : Field.FieldAttribute.Normal;
            //Malzonek daty
            SetFieldAttribute(24, 35, attr);
            //Malzonek - wyjatki
            string[] exception = { "2", "37", "39", "107", "109", "117", "119", "126", "128" };
            // Individual keys outside the ranges, including the spouse-side page three fields 107,
            // 109, 117, 119, 126 and 128.
            SetFieldAttribute(exception, attr);
            //Malzonek koszty uzyskania przychodu
            SetFieldAttribute(73, 105, attr);
            string[] obliczeniowe = {"75", "76", "81", "85", "86", "92", "93", "99", "100",
            "102", "103", "104","105"};
            // Must run after the range call on 73 to 105, which would otherwise leave these
            // computed fields editable when the flag is false.
            SetFieldAttribute(obliczeniowe, Field.FieldAttribute.ReadOnly);
        }
    }
}
