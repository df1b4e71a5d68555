/*
 * Builds, fills and recalculates a multi-page declaration whose fields are named by position
 * numbers and read or written through the document indexer as decimals. DocumentNew lays out every
 * page and names most fields from one running counter, so every number used elsewhere depends on
 * the order of its calls. UpdateFromChilds copies amounts from the first PIT-11 of each person and
 * from the G1 and G2 attachments into income positions. AddAttachmentValues and
 * RemoveAttachmentValues keep the G1 calculated-value links in step with the same field lists.
 * Validate recomputes totals, deductions, tax, credits and payments in a fixed order and caps
 * entered amounts along the way, while DisplayWarningMessages and SetEnableMalzonek adjust
 * warnings and spouse editability. UpdateFromChilds reads 118, 175 and 225 as Validate last left
 * them, and Validate reads 196 and 197 as UpdateFromChilds left them, so each depends on the
 * other's previous run.
 */
using Pit.Types;
using Pit.Controls;
using PitScan.Business;
using PitScan.Settings;
using Pity.Base.Dialogs;
using Pity.Base.Helpers;
using System;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Pity.Base.Fields;
using Pity.Base.Events;

namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT-36
    /// </summary>
    public class PIT_36_Document : Document
    {
        /// <summary>
        /// Hands every argument to the base Document constructor, then sets the two values specific
        /// to this form: the PDF template path and the DocType value assigned to it.
        /// </summary>
        public PIT_36_Document(Documents docs, bool bPodatnik, DocumentParameters parameters, ContextApp context) : base(docs, bPodatnik, parameters, context)
        {
            // The escaped backslash gives the relative path Pdf\pit-36.pdf.
            m_pdfName = "Pdf\\pit-36.pdf";

            m_docType = DocType.PIT_36_13_01;
        }

        /// <summary>
        /// Adds the form's own rules after the base warnings. Each rule adds a Warning when a
        /// ticked box or a positive deduction leaves a required entry empty.
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            // The base warnings are produced first, so the form-specific messages below are added
            // on top of them.
            base.DisplayWarningMessages();

            PageField field = null;

            // Old messages for 58_1 and 58_2 are cleared first, so that a warning disappears once
            // the box is unticked or the year is entered.
            ClearErrorMessage(new string[] { "58_1", "58_2" });

            // Poz. 58
            // jeżeli zaznaczono check 42 to musi być wpisany rok w 58_1
            if (ToBool("42"))
            {
                // Checkbox 42 pairs with the year field 58_1. Validate empties and locks 58_1
                // while 42 is unticked, so this warning only appears between ticking the box and
                // typing a year.
                field = this.GetField("58_1");
                if (field.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Warning, field.Name, $"Podaj rok lub nie zaznaczaj kwadratu w pozycji 42");
                }
            }
            // Same rule for the second box: 43 ticked with an empty 58_2 puts a Warning on 58_2.
            if (ToBool("43"))
            {
                field = this.GetField("58_2");
                if (field.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Warning, field.Name, $"Podaj rok lub nie zaznaczaj kwadratu w pozycji 43");
                }
            }

            // poz 185
            UpdateErrorMessage(WarningType.Clear, "185", "");
            // The sources of past losses in 185 are required only when a loss deduction is entered
            // in 186 or 187.
            if (ToDecimal("186") > 0 || ToDecimal("187") > 0)
            {
                // Both deductions are compared strictly above zero. With zero or less in both 186
                // and 187, position 185 stays optional.
                field = this.GetField("185");
                if (field.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Warning, field.Name, "Należy wymienić źródla strat z lat ubiegłych");
                }
            }
            // poz 463
            if (ToBool("461.2"))
            {
                // Option 461.2 makes the text position 463 required. Validate lets 461.1 and 461.2
                // be ticked one at a time or not at all.
                field = this.GetField("463");
                if (field.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Warning, field.Name, "Należy wypełnić pozycję 463");
                }
            }
        }

        /// <summary>
        /// Rebuilds every position that depends on child documents. It first zeroes them, then adds
        /// PIT-11 amounts, G1 calculated values and G2 totals. The zeroing matters because several
        /// steps add onto the field's current value. Without it, a second call would add the same
        /// amounts again: for a single PIT-11 with 3000 in field 32, position 75 would go from 3000
        /// to 6000.
        /// </summary>
        public override void UpdateFromChilds()
        {
            // The base update runs before any of this form's positions are reset.
            base.UpdateFromChilds();

            // wartości podatnika zerujemy (chodzi tu o liczone wartości)
            this["73"] = 0;
            this["74"] = 0;
            this["75"] = 0;
            this["76"] = 0;
            this["78"] = 0;

            // wartości malżonka zerujemy (chodzi tu o liczone wartości)
            this["130"] = 0;
            this["131"] = 0;
            this["132"] = 0;
            this["133"] = 0;
            this["135"] = 0;
            // 221 is reset here and recomputed by Validate. 222 and 223 are rebuilt from G1 field
            // 27 in the loop below, and 227 and 228 come from the credit calculation after it.
            this["221"] = 0;
            this["222"] = 0;
            this["223"] = 0;
            this["227"] = 0;
            this["228"] = 0;

            // PIT/B
            Document pit11Podatnik = m_documents.GetFirstDocument(DocType.PIT_11_14_01, true);
            // GetFirstDocument is called with true for the taxpayer and false for the spouse, so
            // at most one PIT-11 per person feeds these positions.
            Document pit11Malzonek = m_documents.GetFirstDocument(DocType.PIT_11_14_01, false);

            // podatnik
            if (pit11Podatnik != null)
            {
                // The taxpayer's 73 and 74 are assigned, not added. Since they were just zeroed,
                // this gives the same result as adding. 73 later also receives G1 field 13.
                this["73"] = pit11Podatnik["30"];
                this["74"] = pit11Podatnik["31"];
                // Checkbox 40 decides where the taxpayer's PIT/B field 32 goes: position 78 when
                // ticked, position 75 otherwise. Validate keeps 78 read-only and at zero while 40
                // is unticked, so the two targets never both carry the amount. The cast assumes
                // the field value is a boxed bool.
                if (!(bool)GetField("40").Value)
                {
                    this["75"] = this["75"] + pit11Podatnik["32"];
                }
                else
                {
                    this["78"] = this["78"] + pit11Podatnik["32"];
                }
                // PIT-11 field 33 goes to 76 whatever the state of checkbox 40.
                this["76"] = this["76"] + pit11Podatnik["33"];
            }

            // malzonek            
            if (pit11Malzonek != null)
            {
                // The spouse mapping mirrors the taxpayer's: fields 30, 31, 32 and 33 go to 130,
                // 131, 132 or 135, and 133. Checkbox 41 chooses between 132 and 135.
                this["130"] = this["130"] + pit11Malzonek["30"];
                this["131"] = this["131"] + pit11Malzonek["31"];
                // As with 40, the cast expects checkbox 41 to hold a boxed bool. Casting a null or
                // non-bool value throws.
                if (!(bool)GetField("41").Value)
                {
                    this["132"] = this["132"] + pit11Malzonek["32"];
                }
                else
                {
                    this["135"] = this["135"] + pit11Malzonek["32"];
                }
                this["133"] = this["133"] + pit11Malzonek["33"];
            }

            // These four sums collect, per person, G1 field 28 and G1 field 29 across the G1
            // attachments. They are used only to produce 227 and 228 after the loop.
            decimal suma_kupony_podatnik = 0, suma_kupony_malzonek = 0, suma_dochod_zrodlo_za_granica_podatnik = 0, suma_dochod_zrodlo_za_granica_malzonek = 0;
            // G1 values go into fields 63, 84, 89, 96 and 111 (taxpayer) and 120, 141, 148, 153
            // and 168 (spouse) as calculated values keyed by the attachment's GUID and source
            // field. This lets RemoveAttachmentValues take them out again. The field lists there
            // and in AddAttachmentValues must stay identical to these.
            foreach (Document child in GetChildDocuments(DocType.Zalacznik_G1))
            {                
                // The attachment's own Podatnik flag decides whose fields receive its values. The
                // same flag selects the field set in AddAttachmentValues and
                // RemoveAttachmentValues.
                if (child.Podatnik)
                {
                    PageField field37p = GetField("63");
                    decimal val37p = child.ToDecimal("9");
                    field37p.SetCalcValue(val37p, child.GuidDocument, "9");

                    // Coupon amounts (G1 field 28) are summed only to derive the proportional tax
                    // share in 227/228 below.
                    suma_kupony_podatnik += child["28"];

                    // Unlike the calculated positions, 73 is accumulated directly, so G1 field 13
                    // adds on top of the PIT-11 field 30 copied above. With field 30 = 5000 and
                    // one G1 with field 13 = 1000, 73 ends at 6000.
                    this["73"] = this["73"] + child["13"];

                    PageField field64p = GetField("84");
                    decimal val64 = child.ToDecimal("16");                    
                    field64p.SetCalcValue(val64, child.GuidDocument, "16");

                    PageField field67p = GetField("89");
                    decimal val67p = child.ToDecimal("19");
                    field67p.SetCalcValue(val67p, child.GuidDocument, "19");

                    PageField field72p = GetField("96");
                    decimal val72p = child.ToDecimal("22");
                    field72p.SetCalcValue(val72p, child.GuidDocument, "22");

                    PageField field77p = GetField("111");
                    decimal val77p = child.ToDecimal("25");
                    field77p.SetCalcValue(val77p, child.GuidDocument, "25");
                    // 222 gathers G1 field 27 for the taxpayer. Any positive total switches
                    // Validate to the average-rate tax calculation.
                    this["222"] = this["222"] + child["27"];
                    suma_dochod_zrodlo_za_granica_podatnik += child["29"];
                }
                else
                {
                    PageField field37m = GetField("120");
                    // The spouse branch converts the raw field values with Convert.ToDecimal
                    // instead of ToDecimal and reuses one variable for all five amounts.
                    // Convert.ToDecimal turns a null object into 0 and throws on a non-numeric
                    // string.
                    decimal val37m = Convert.ToDecimal(child.GetField("9").Value);
                    field37m.SetCalcValue(val37m, child.GuidDocument, "9");

                    suma_kupony_malzonek += child["28"];

                    // 130 receives G1 field 13 on top of spouse PIT-11 field 30, as 73 does for
                    // the taxpayer.
                    this["130"] = this["130"] + child["13"];

                    PageField field100m = GetField("141");
                    val37m = Convert.ToDecimal(child.GetField("16").Value);
                    field100m.SetCalcValue(val37m, child.GuidDocument, "16");

                    PageField field103m = GetField("148");
                    val37m = Convert.ToDecimal(child.GetField("19").Value);
                    field103m.SetCalcValue(val37m, child.GuidDocument, "19");

                    PageField field108 = GetField("153");
                    val37m = Convert.ToDecimal(child.GetField("22").Value);
                    field108.SetCalcValue(val37m, child.GuidDocument, "22");

                    PageField field119m = GetField("168");
                    val37m = Convert.ToDecimal(child.GetField("25").Value);
                    field119m.SetCalcValue(val37m, child.GuidDocument, "25");
                    // 223 is the spouse counterpart of 222 and also triggers the average-rate path
                    // in Validate.
                    this["223"] = this["223"] + child["27"];
                    suma_dochod_zrodlo_za_granica_malzonek += child["29"];
                }
            }

            // Each share stays 0 when the matching total is zero or negative. In that case the Min
            // below makes the credit in 227 or 228 at most 0.
            decimal suma_nalezny_podatek_kraj_podatnik = 0, suma_nalezny_podatek_kraj_malzonek = 0;           
            if (this["118"] > 0)
            {
                // This is the share of tax in 225 that falls on the coupon amounts, in proportion
                // to the taxpayer's total in 118. For example, with 225 = 10000, coupons = 2000
                // and 118 = 50000, the share is 400. The guard on 118 > 0 prevents a division by
                // zero and leaves the share at 0. Position 225 is read as it currently stands,
                // which is the value the last Validate pass wrote.
                suma_nalezny_podatek_kraj_podatnik = this["225"] * suma_kupony_podatnik / this["118"];
            }
            // Spouse share, divided by the spouse total 175. For example, 225 = 10000, spouse
            // coupons 1000 and 175 = 20000 give 500.
            if (this["175"] > 0)
            {
                suma_nalezny_podatek_kraj_malzonek = this["225"] * suma_kupony_malzonek / this["175"];
            }
            // The credit entered in 227/228 is the smaller of the proportional domestic tax share
            // and the summed ZG field 29. For example, min(400, 250) gives 250.
            this["227"] = Math.Min(suma_nalezny_podatek_kraj_podatnik, suma_dochod_zrodlo_za_granica_podatnik);
            // The spouse credit follows the same Min rule, using the spouse share and the spouse
            // G1 field 29 total.
            this["228"] = Math.Min(suma_nalezny_podatek_kraj_malzonek, suma_dochod_zrodlo_za_granica_malzonek);

            IsOpen = false;

            // musze zsumowac wartosci zawarte w poz 43
            List<Document> listDocument = GetChildDocuments(DocType.Zalacznik_G2);
            // G2 field 43 is summed separately for each person according to each attachment's
            // Podatnik flag.
            decimal sum43p = 0, sum43m = 0;
            foreach (Document child in listDocument)
            {
                if (child.Podatnik)
                {
                    sum43p += child.ToDecimal("43");
                }
                else
                {
                    sum43m += child.ToDecimal("43");
                }
            }
            // These are assigned, not added, so they hold the current G2 totals. Validate
            // subtracts 198 and 199 from them to get 200 and 201.
            this["196"] = sum43p;
            this["197"] = sum43m;
        }

        /// <summary>
        /// Registers each G1 attachment as a calculated source of the matching fields. The
        /// attachment's Podatnik flag decides whether the taxpayer or the spouse fields are used.
        /// </summary>
        public override void AddAttachmentValues()
        {
            // Pobiera wszystkie załączniki ZG1
            List<Document> zalaczniki = m_documents.GetDocuments(DocType.Zalacznik_G1);

            // załącznik ZG1
            foreach (Document z in zalaczniki)
            {
                // This loop takes the G1 documents from m_documents.GetDocuments, while
                // UpdateFromChilds takes them from GetChildDocuments. The field and source pairs,
                // labelled "Pit ZG", match those filled there.
                if (z.Podatnik)
                {
                    GetField("63").AddCalcValue(z.GuidDocument, "9", "Pit ZG", false);
                    GetField("84").AddCalcValue(z.GuidDocument, "16", "Pit ZG", false);
                    GetField("89").AddCalcValue(z.GuidDocument, "19", "Pit ZG", false);
                    GetField("96").AddCalcValue(z.GuidDocument, "22", "Pit ZG", false);
                    GetField("111").AddCalcValue(z.GuidDocument, "25", "Pit ZG", false);
                }
                else
                {
                    // The spouse targets 120, 141, 148, 153 and 168 take G1 fields 9, 16, 19, 22
                    // and 25, in the same pairing as the taxpayer branch.
                    GetField("120").AddCalcValue(z.GuidDocument, "9", "Pit ZG", false);
                    GetField("141").AddCalcValue(z.GuidDocument, "16", "Pit ZG", false);
                    GetField("148").AddCalcValue(z.GuidDocument, "19", "Pit ZG", false);
                    GetField("153").AddCalcValue(z.GuidDocument, "22", "Pit ZG", false);
                    GetField("168").AddCalcValue(z.GuidDocument, "25", "Pit ZG", false);
                }
            }
        }

        /// <summary>
        /// Must remove exactly the field/source pairs added in AddAttachmentValues for the same
        /// attachment.
        /// </summary>
        public override void RemoveAttachmentValues(Document d)
        {
            // The branch follows the attachment's current Podatnik flag, so the flag must be
            // unchanged since the links were added. Otherwise the removal is aimed at the other
            // person's fields.
            if (d.Podatnik)
            {
                GetField("63").RemoveCalcValue(d.GuidDocument, "9");
                GetField("84").RemoveCalcValue(d.GuidDocument, "16");
                GetField("89").RemoveCalcValue(d.GuidDocument, "19");
                GetField("96").RemoveCalcValue(d.GuidDocument, "22");
                GetField("111").RemoveCalcValue(d.GuidDocument, "25");
            }
            else
            {
                GetField("120").RemoveCalcValue(d.GuidDocument, "9");
                GetField("141").RemoveCalcValue(d.GuidDocument, "16");
                GetField("148").RemoveCalcValue(d.GuidDocument, "19");
                GetField("153").RemoveCalcValue(d.GuidDocument, "22");
                GetField("168").RemoveCalcValue(d.GuidDocument, "25");
            }
        }

        /// <summary>
        /// Recalculates the whole declaration in one pass, and the order of the steps matters. It
        /// runs checkbox rules and attributes, cost caps, row income and loss, column totals,
        /// deductions, tax, credits, payments, section sums, child relief, the final balance, the
        /// OPP amount, attachment counts and option boxes. Each cap writes "Ograniczono kwotę."
        /// with WarningType.None on the limited field, and later steps read the limited value. pf
        /// is passed to the checkbox group helpers.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true)
        {
            // d is only an alias of this, so d["x"] and this["x"] read and write the same
            // position.
            Document d = this;

            var tylko_z_1 = ToBool("6.1");
            var tylko_z_2 = ToBool("6.2");
            // CheckBoxesOnlyOne is applied to each group together with pf. The filing mode picked
            // from 6.1 to 6.4 later decides whether 221 is halved and whether box 8 is kept.
            CheckBoxesOnlyOne(pf, new string[] { "6.1", "6.2", "6.3", "6.4" });
            CheckBoxesOnlyOne(pf, new string[] { "10.1", "10.2" });
            CheckBoxesOnlyOne(pf, new string[] { "11.1", "11.2" });

            // powód korekty dostępny tylko przy korekcie
            bool korekta = ToBool("10.2");
            // The reason for correction is editable only for a correction (10.2). In any other
            // case both boxes are cleared.
            GetField("11.1").Attribute = korekta ? Field.FieldAttribute.Normal : Field.FieldAttribute.ReadOnly;
            GetField("11.2").Attribute = korekta ? Field.FieldAttribute.Normal : Field.FieldAttribute.ReadOnly;
            if (korekta)
            {
                if (!ToBool("11.1") && !ToBool("11.2"))
                {
                    // The message is only Info level, so a correction without a reason is still
                    // calculated. The message sits on 11.1.
                    UpdateErrorMessage(WarningType.Info, "11.1", "Wybierz powód korekty");
                }
            }
            else
            {
                GetField("11.1").SetValue(false);
                GetField("11.2").SetValue(false);
            }

            // Box 8 is cleared unless filing mode 6.2 or 6.3 is chosen.
            if (!ToBool("6.2") && !ToBool("6.3"))
            {
                GetField("8").SetValue(false);
            }

            // Zeroing 78 while 40 is unticked keeps the income total 118 from picking up a stale
            // value there.
            if (!ToBool("40"))
            {
                GetField("78").Attribute = Field.FieldAttribute.ReadOnly;
                d["78"] = 0;
            }
            else
            {
                GetField("78").Attribute = Field.FieldAttribute.Normal;
            }

            // Same pairing for the spouse: 41 unlocks 135, and UpdateFromChilds puts spouse PIT-11
            // field 32 there only while 41 is ticked.
            if (!ToBool("41"))
            {
                GetField("135").Attribute = Field.FieldAttribute.ReadOnly;
                d["135"] = 0;
            }
            else
            {
                GetField("135").Attribute = Field.FieldAttribute.Normal;
            }

            // With 42 unticked the year in 58_1 is emptied and locked. DisplayWarningMessages asks
            // for the year only while 42 is ticked. The same pairing holds for 43 and 58_2.
            if (!ToBool("42"))
            {
                var field = GetField("58_1");
                field.Attribute = Field.FieldAttribute.ReadOnly;
                field.SetValue(string.Empty);
            }
            else
            {
                GetField("58_1").Attribute = Field.FieldAttribute.Normal;
            }

            if (!ToBool("43"))
            {
                var field = GetField("58_2");
                field.Attribute = Field.FieldAttribute.ReadOnly;
                field.SetValue(string.Empty);
            }
            else
            {
                GetField("58_2").Attribute = Field.FieldAttribute.Normal;
            }

            // Each of these cost positions is capped at 42764.00 and the cap is reported on the
            // field. The limit is the same for taxpayer and spouse.
            if (ToDecimal("69") > 42764M)
            {
                // The message uses WarningType.None and the amount is then overwritten, so 50000
                // entered in 69 becomes 42764.00.
                UpdateErrorMessage(WarningType.None, "69", "Ograniczono kwotę.");
                d["69"] = 42764.00M;
            }

            // 102 is the other taxpayer cost capped this way, and 126 and 159 are the spouse
            // counterparts. All four caps run before the row differences that read them.
            if (ToDecimal("102") > 42764M)
            {
                UpdateErrorMessage(WarningType.None, "102", "Ograniczono kwotę.");
                d["102"] = 42764.00M;
            }

            if (ToDecimal("126") > 42764M)
            {
                UpdateErrorMessage(WarningType.None, "126", "Ograniczono kwotę.");
                d["126"] = 42764.00M;
            }

            if (ToDecimal("159") > 42764M)
            {
                UpdateErrorMessage(WarningType.None, "159", "Ograniczono kwotę.");
                d["159"] = 42764.00M;
            }

            // pierwsza kolumna zrodla
            d["65"] = d["63"] + d["68"] - (d["64"] + d["69"]);
            // 65 and 66 are built from the same two sums with opposite signs. For 63 = 10000 and
            // 64 = 3000, with 68 and 69 empty, 65 evaluates to 7000 and 66 to -7000. The same
            // income and loss pairing repeats for the rows below.
            d["66"] = d["64"] + d["69"] - (d["63"] + d["68"]);
            // 71 is a plain copy of 70, because DocumentNew gives that row no cost column.
            d["71"] = d["70"];
            d["81"] = d["79"] - d["80"];
            d["82"] = d["80"] - d["79"];
            // This pair spans two layout rows: 84 and 85 on one row, 89 and 90 on the next. The
            // results sit in the third and fourth columns of the first row.
            d["86"] = d["84"] + d["89"] - (d["85"] + d["90"]);
            d["87"] = d["85"] + d["90"] - (d["84"] + d["89"]);
            d["93"] = d["91"] - d["92"];
            d["94"] = d["92"] - d["91"];
            // Likewise 96/97 and 101/102 are combined, and 102 has already been capped above.
            d["98"] = d["96"] + d["101"] - (d["97"] + d["102"]);
            d["99"] = d["97"] + d["102"] - (d["96"] + d["101"]);
            d["105"] = d["103"] - d["104"];
            d["106"] = d["104"] - d["103"];
            d["109"] = d["107"] - d["108"];
            d["110"] = d["108"] - d["107"];
            d["113"] = d["111"] - d["112"];
            d["114"] = d["112"] - d["111"];

            // blok przychody
            decimal value = 0;
            PageField field1 = null;

            // 116 to 119 are the taxpayer's column totals. Each list must match the form's column
            // of revenue, cost, income and advance respectively. Position 77 in the advance list
            // is filled from 272 further down.
            new string[] { "63", "68", "70", "73", "79", "84", "89", "91", "96", "101", "103", "107", "111" }.ToList().ForEach(str => value += ToDecimal(str));
            // Each list is summed through ToDecimal into the captured local value. That variable
            // must be reset to 0 before the next list, as the lines below do.
            GetField("116").SetValue(value);

            value = 0;
            new string[] { "64", "69", "74", "80", "85", "90", "92", "97", "102", "104", "108", "112" }.ToList().ForEach(str => value += ToDecimal(str));
            GetField("117").SetValue(value);

            value = 0;
            // Both 75 and 78 are in the income list. UpdateFromChilds gives PIT-11 field 32 to
            // only one of them, depending on checkbox 40.
            new string[] { "65", "71", "75", "78", "81", "86", "93", "98", "105", "109", "113" }.ToList().ForEach(str => value += ToDecimal(str));
            GetField("118").SetValue(value);

            value = 0;
            // 77 is refreshed from 272 only further down in this method, so a change to the
            // advance rows reaches 119 on the next Validate pass.
            new string[] { "67", "72", "77", "83", "88", "95", "100", "115" }.ToList().ForEach(str => value += ToDecimal(str));
            GetField("119").SetValue(value);

            // malżonek
            d["122"] = d["120"] + d["125"] - (d["121"] + d["126"]);
            d["123"] = d["121"] + d["126"] - (d["120"] + d["125"]);
            // 128 copies 127, as 71 copies 70.
            d["128"] = d["127"];

            // 135 is locked and zeroed again by the same rule on 41, just before the spouse totals
            // read it.
            field1 = GetField("135");
            if (!ToBool("41"))
            {
                field1.Attribute = Field.FieldAttribute.ReadOnly;
                field1.SetValue(0);
            }
            else
            {
                field1.Attribute = Field.FieldAttribute.Normal;
            }

            d["138"] = d["136"] - d["137"];
            d["139"] = d["137"] - d["136"];
            // 143/144 combine two rows, 141/142 and 146/147, as 86/87 do for the taxpayer. 155/156
            // do the same with 153/154 and 158/159.
            d["143"] = d["141"] + d["146"] - (d["142"] + d["147"]);
            d["144"] = d["142"] + d["147"] - (d["141"] + d["146"]);
            d["150"] = d["148"] - d["149"];
            d["151"] = d["149"] - d["148"];
            d["155"] = d["153"] + d["158"] - (d["154"] + d["159"]);
            d["156"] = d["154"] + d["159"] - (d["153"] + d["158"]);
            d["162"] = d["160"] - d["161"];
            d["163"] = d["161"] - d["160"];
            d["166"] = d["164"] - d["165"];
            d["167"] = d["165"] - d["164"];
            d["170"] = d["168"] - d["169"];
            d["171"] = d["169"] - d["168"];

            //  razem
            d["173"] = d["120"] + d["125"] + d["127"] + d["130"] + d["136"] + d["141"] + d["146"] + d["148"] + d["153"] + d["158"] + d["160"] + d["164"] + d["168"];
            // 174 and 175 sum the spouse cost and income columns. 175 contains both 132 and 135,
            // of which only one receives spouse PIT-11 field 32.
            d["174"] = d["121"] + d["126"] + d["131"] + d["137"] + d["142"] + d["147"] + d["149"] + d["154"] + d["159"] + d["161"] + d["165"] + d["169"];
            d["175"] = d["122"] + d["128"] + d["132"] + d["135"] + d["138"] + d["143"] + d["150"] + d["155"] + d["162"] + d["166"] + d["170"];
            // 176 reads 134, which is refreshed from 324 only further down, just as 119 reads 77.
            d["176"] = d["124"] + d["129"] + d["134"] + d["140"] + d["145"] + d["152"] + d["157"] + d["172"];

            // podatnik
            decimal limit;
            // Position 188 may not exceed the taxpayer's income after the earlier deductions (118
            // + 177 - 181 - 183 - 186). For example, 50000 + 0 - 1000 - 2000 - 500 = 46500 is the
            // highest value accepted.
            limit = ToDecimal("118") + ToDecimal("177") - ToDecimal("181") - ToDecimal("183") - ToDecimal("186");
            if (ToDecimal("188") > limit)
            {
                UpdateErrorMessage(WarningType.None, "188", "Ograniczono kwotę.");
                GetField("188").SetValue(limit);
            }

            // malżonek
            limit = d["175"] + d["178"] - d["182"] - d["184"] - d["187"];
            // The spouse limit is 175 + 178 - 182 - 184 - 187. For 175 = 30000, 178 = 0, 182 =
            // 1000, 184 = 0 and 187 = 0, position 189 may be at most 29000.
            if (d["189"] > limit)
            {
                UpdateErrorMessage(WarningType.None, "189", "Ograniczono kwotę.");
                d["189"] = limit;
            }

            // pozycja 190
            if (d["190"] > d["188"])
            {
                // 190 is bounded by 188 after 188 has itself been capped, so this check must stay
                // below the one for 188. For 188 = 2000 and 190 = 2500, 190 becomes 2000.
                UpdateErrorMessage(WarningType.None, "190", "Ograniczono kwotę.");
                d["190"] = d["188"];
            }

            // pozycja 191
            if (d["191"] > d["189"])
            {
                // 191 is bounded by the already capped 189 in the same way.
                UpdateErrorMessage(WarningType.None, "191", "Ograniczono kwotę.");
                d["191"] = d["189"];
            }

            // 192/193 is the base after deductions. It is computed after 188/189 have been capped,
            // so it reflects the limited amounts.
            d["192"] = d["118"] + d["177"] - (d["181"] + d["183"] + d["186"] + d["188"]);
            // The spouse base uses the same terms as 192, taken from the spouse columns.
            d["193"] = d["175"] + d["178"] - (d["182"] + d["184"] + d["187"] + d["189"]);

            // pozycja 194
            var recordR = d["192"];
            // 194 may not exceed 192. For 192 = 40000 and 194 = 45000, 194 becomes 40000.
            if (d["194"] > recordR)
            {
                UpdateErrorMessage(WarningType.None, "194", "Ograniczono kwotę.");
                d["194"] = recordR;
            }
            //pozycja dla malżonka
            recordR = d["193"];
            // Same bound for the spouse, with 195 checked against 193.
            if (d["195"] > recordR)
            {
                UpdateErrorMessage(WarningType.None, "195", "Ograniczono kwotę.");
                d["195"] = recordR;
            }

            // pozycja 198
            var record = d["198"];
            // 198 may not exceed what remains of 192 after 194. For example, 192 = 40000 and 194 =
            // 5000 give a maximum of 35000.
            recordR = d["192"] - d["194"];
            if (record > recordR)
            {
                UpdateErrorMessage(WarningType.None, "198", "Ograniczono kwotę.");
                d["198"] = recordR;
            }

            // pozycja dla malżonka
            record = d["199"];
            // Spouse version: 199 is limited to 193 - 195.
            recordR = d["193"] - d["195"];
            if (record > recordR)
            {
                UpdateErrorMessage(WarningType.None, "199", "Ograniczono kwotę.");
                d["199"] = recordR;
            }

            // pozycja 200
            d["200"] = d["196"] - d["198"];

            // pozycja dla malżonka
            d["201"] = d["197"] - d["199"];

            // 205 is the combined taxpayer and spouse base after every deduction. 206 is then
            // capped to it.
            d["205"] = d["192"] + d["193"] - d["194"] - d["195"] - d["198"] - d["199"] - d["202"] - d["203"] - d["204"];
            // 206 is capped only after 205 is computed from both persons. For 205 = 70000 and 206
            // = 80000, 206 becomes 70000.
            if (d["206"] > d["205"])
            {
                UpdateErrorMessage(WarningType.None, "206", "Ograniczono kwotę.");
                d["206"] = d["205"];
            }
            // For example, 205 = 80000, 206 = 1000 and 207, 208, 211 and 212 all 0 give 221 =
            // 79000.
            d["221"] = d["205"] - d["206"] - d["207"] - d["208"] + d["211"] + d["212"];

            // With 6.1 ticked the whole of 221 is taxed as it stands. With any other filing mode,
            // 224 is half of 221, and the tax computed on that half is doubled at 225. For
            // example, 221 = 100000 gives 224 = 50000, and the tax on 50000 is doubled.
            if (this.ToBool("6.1"))
            {
                d["224"] = d["221"];
            }
            else
            {
                d["224"] = d["221"] / 2;
            }

            // val159 holds the tax on 224 before the doubling used for modes other than 6.1.
            decimal val159 = 0;
            // When 222 or 223 holds income from abroad, an average rate is taken from the scale
            // tax on the base including that income. The rate is rounded to four decimals and
            // applied only to 224. For example, a base of 100000 with a tax of 12000 gives a rate
            // of 0.12, so 224 = 80000 yields 9600.
            if (this["222"] > 0 || this["223"] > 0)
            {
                // The rate stays 0 until one of the two branches sets it.
                decimal procentPodatekLiniowy = 0;
                if (this.ToBool("6.1"))
                {
                    // With 6.1 the base for the rate is 221 + 222. For 221 = 90000 and 222 =
                    // 10000, the tax on 100000 is divided by 100000 and rounded to four decimals.
                    procentPodatekLiniowy = CalcTax(this["221"] + this["222"]);
                    procentPodatekLiniowy /= this["221"] + this["222"];
                    procentPodatekLiniowy = Math.Round(procentPodatekLiniowy, 4);
                }
                else
                {
                    // In the other modes 221, 222 and 223 are added and halved. For 80000, 10000
                    // and 10000, the tax on 50000 is divided by 50000.
                    procentPodatekLiniowy = CalcTax((this["221"] + this["222"] + this["223"]) / 2);
                    procentPodatekLiniowy /= (this["221"] + this["222"] + this["223"]) / 2;
                    procentPodatekLiniowy = Math.Round(procentPodatekLiniowy, 4);
                }
                // The rate is applied only to 224, so the foreign income in 222 and 223 raises the
                // rate but is not itself added to the taxed amount here.
                val159 = this["224"] * procentPodatekLiniowy;
            }
            else
            {
                // Without foreign income, the tax is computed directly on 224.
                val159 = CalcTax(this["224"]);
            }


            // Undoes the halving made at 224 for filing modes other than 6.1.
            if (ToBool("6.1"))
            {
                d["225"] = val159;
            }
            else
            {
                d["225"] = val159 * 2;
            }

            // pozycja 225 nie może być ujemna.
            if (d["225"] < 0)
            {
                // 225 is floored at zero after the doubling, so the credits and payments below
                // start from a tax of at least zero.
                d["225"] = 0;
            }

            // 227 and 228 were set by UpdateFromChilds from the 225 of an earlier pass. For 225 =
            // 9000, 226 = 0, 227 = 250 and 228 = 0, 229 is 8750.
            d["229"] = d["225"] + d["226"] - d["227"] - d["228"];

            // ograniczenie kwot 230 i 231
            if (d["230"] + d["231"] > d["229"])
            {
                // When 230 alone exceeds 229, 230 takes all of 229 and 231 drops to 0; otherwise
                // only 231 is trimmed. With 229 = 1000, 230 = 600 and 231 = 700, 231 becomes 400.
                // With 230 = 1200, 230 becomes 1000 and 231 becomes 0.
                if (d["230"] > d["229"])
                {
                    d["231"] = 0;
                    d["230"] = d["229"];
                    UpdateErrorMessage(WarningType.None, "230", "Ograniczono kwotę.");
                    UpdateErrorMessage(WarningType.None, "231", "Ograniczono kwotę.");
                }
                else
                {
                    d["231"] = d["229"] - d["230"];
                    UpdateErrorMessage(WarningType.None, "231", "Ograniczono kwotę.");
                }
            }

            // 232/233 are bounded by the already capped 230/231, so this must run after the block
            // above.
            if (d["232"] > d["230"])
            {
                UpdateErrorMessage(WarningType.None, "232", "Ograniczono kwotę.");
                d["232"] = d["230"];
            }
            if (d["233"] > d["231"])
            {
                UpdateErrorMessage(WarningType.None, "233", "Ograniczono kwotę.");
                d["233"] = d["231"];
            }

            decimal sum234i235 = d["234"] + d["235"];
            // val124 is what remains of 229 after the capped 230 and 231. For 229 = 1000, 230 =
            // 600 and 231 = 400 it is 0, so any entry in 234 or 235 triggers the warning.
            decimal val124 = d["229"] - d["230"] - d["231"];
            // This only warns; 234 and 235 are not changed. As a result, 236 below can go
            // negative.
            if (sum234i235 > val124)
            {
                UpdateErrorMessage(WarningType.Warning, "234", $"Suma kwot 234 i 235 przekracza kwotę 229 - 230 - 231.");
                UpdateErrorMessage(WarningType.Warning, "235", $"Suma kwot 234 i 235 przekracza kwotę 229 - 230 - 231.");
            }

            d["236"] = d["229"] - d["230"] - d["231"] - d["234"] - d["235"];
            // 237 is silently capped to 236, with no message.
            if (d["237"] > d["236"])
            {
                d["237"] = d["236"];
            }

            // 238 is 236 less 237, so 236 = 5000 and 237 = 1000 give 4000. Later steps read 238
            // for 352, 363, 365 and the OPP amount.
            d["238"] = d["236"] - d["237"];
            // 239 adds the advance totals 119 and 176 to 179 and 180.
            d["239"] = d["119"] + d["176"] + d["179"] + d["180"];
            // 240 and 241 are opposite differences of 238 and 239, each floored at zero, so at
            // most one of them is positive. For example, 238 = 5000 and 239 = 3000 give 240 = 2000
            // and 241 = 0.
            d["240"] = d["238"] - d["239"];
            if (d["240"] < 0)
            {
                d["240"] = 0;
            }

            d["241"] = d["239"] - d["238"];
            if (d["241"] < 0)
            {
                d["241"] = 0;
            }

            // Each of these sums totals one row of twelve section fields. 272 feeds the taxpayer
            // advance at 77 and 324 feeds the spouse advance at 134. The number lists must follow
            // the field numbering built in DocumentNew.
            d["272"] = SumFields(new int[] { 242, 243, 244, 245, 246, 247, 266, 267, 268, 269, 270, 271 });
            // By the numbering in DocumentNew, 242–265 are the six-column rows and 266–293 the
            // seven-column rows of the first group. Each sum takes one six-column row plus the
            // first six fields of the matching seven-column row and writes into that row's seventh
            // field.
            d["77"] = d["272"];
            d["279"] = SumFields(new int[] { 248, 249, 250, 251, 252, 253, 273, 274, 275, 276, 277, 278 });
            d["286"] = SumFields(new int[] { 254, 255, 256, 257, 258, 259, 280, 281, 282, 283, 284, 285 });
            d["293"] = SumFields(new int[] { 260, 261, 262, 263, 264, 265, 287, 288, 289, 290, 291, 292 });
            // The second group, 294–345, repeats this layout and feeds 134 through 324.
            // EnableMalzonek switches this whole range together with the spouse fields.
            d["324"] = SumFields(new int[] { 294, 295, 296, 297, 298, 299, 318, 319, 320, 321, 322, 323 });
            d["134"] = d["324"];
            d["331"] = SumFields(new int[] { 300, 301, 302, 303, 304, 305, 325, 326, 327, 328, 329, 330 });
            d["338"] = SumFields(new int[] { 306, 307, 308, 309, 310, 311, 332, 333, 334, 335, 336, 337 });
            d["345"] = SumFields(new int[] { 312, 313, 314, 315, 316, 317, 339, 340, 341, 342, 343, 344 });


            // załącznik PIT-O
            var pit0s = m_documents.GetDocuments(DocType.Zalacznik_O);
            decimal val1 = 0; // suma odliczen na dzieci podatnika w zalacznikach PIT-O
            decimal val2 = 0; // suma odliczen na dzieci malzonka w zalacznikach PIT-O
            // Relief already taken in the year, from 41 and 42 of every PIT-O. With no PIT-O they
            // stay 0.
            decimal player113R = 0;
            decimal player114R = 0;
            var numberPit0 = 0;
            for (var i = 0; i < pit0s.Count; i++)
            {
                // The cast requires every Zalacznik_O document to be a PIT_O_Document. Any other
                // type throws InvalidCastException.
                var item = (PIT_O_Document)pit0s[i];
                player113R += item.ToDecimal("41");
                player114R += item.ToDecimal("42");
                // The values returned by the two PIT_O_Document methods are summed per person over
                // every PIT-O.
                val1 += item.SumOdliczenieDzieciPodatnik();
                val2 += item.SumOdliczenieDzieciMalzonek();
                // Field 40 of every PIT-O is summed. The relief block below runs only if that
                // total is greater than zero. The value is converted with Convert.ToInt32, so it
                // must be numeric.
                numberPit0 += Convert.ToInt32(pit0s[i].GetField("40").Value);
            }
            // With no PIT-O, or with field 40 totalling zero, 348, 349 and 350 keep the values
            // they already hold.
            if (pit0s.Count > 0 && numberPit0 > 0)
            {
                // The child relief is filled only for a person whose limit in 346/347 is positive.
                // For example, a PIT-O total of 3000 with 41 = 1000 gives 348 = 2000.
                if (d["346"] > 0)
                {
                    // When 346 is zero or less, 348 is not written and keeps its previous value.
                    // The same applies to 349 and 347.
                    d["348"] = val1 - player113R;
                }
                if (d["347"] > 0)
                {
                    d["349"] = val2 - player114R;
                }
                // For 348 = 2000 and 349 = 500, 350 is 2500. It is then cut to 346 + 347 if that
                // sum is lower.
                d["350"] = d["348"] + d["349"];
                // The total relief in 350 is capped at the sum of the limits in 346 and 347.
                if (d["350"] > d["346"] + d["347"])
                {
                    d["350"] = d["346"] + d["347"];
                }
            }

            // Field 351 is held in its own variable. The checkbox helpers below receive the field
            // passed in.
            var pf351 = GetField("351");
            // zmieniamy wartość tylko jak mamy prawo
            if (pf351.IsCaclulate)
            {
                pf351.SetValue(d["239"]);
            }

            // blok Podatek pozostaly do zaplaty lub nadplata
            d["352"] = d["279"] + d["331"] - d["238"];
            // 352 is floored at zero.
            if (d["352"] < 0)
            {
                d["352"] = 0;
            }
            // 357 is bounded by 355 and 358 by 356. EnableMalzonek treats 356 and 358 as spouse
            // positions.
            if (d["357"] > d["355"])
            {
                UpdateErrorMessage(WarningType.None, "357", "Ograniczono kwotę.");
                d["357"] = d["355"];
            }

            if (d["358"] > d["356"])
            {
                UpdateErrorMessage(WarningType.None, "358", "Ograniczono kwotę.");
                d["358"] = d["356"];
            }

            // Amount still to pay. It is floored at zero, and 364 then takes the child relief from
            // 350 off it.
            d["363"] = d["238"] + d["352"] + d["353"] + d["354"] + d["359"] + d["360"] + d["361"] + d["362"] - d["351"];
            if (d["363"] < 0)
            {
                d["363"] = 0;
            }
            // 364 takes the child relief off the amount due. 363 = 1500 and 350 = 800 give 700,
            // while 350 = 2000 gives 0 after the floor.
            d["364"] = d["363"] - d["350"];
            if (d["364"] < 0)
            {
                d["364"] = 0;
            }
            // Overpayment, which is the mirror of 363. For example, 351 = 6000 against a total of
            // 5000 gives 365 = 1000 and 363 = 0.
            d["365"] = d["351"] - (d["238"] + d["352"] + d["353"] + d["354"] + d["359"] + d["360"] + d["361"] + d["362"]);
            if (d["365"] < 0)
            {
                d["365"] = 0;
            }
            // The child relief raises the refund, less any amount still due. For example, 350 =
            // 800, 365 = 1000 and 363 = 0 give 366 = 1800.
            d["366"] = d["350"] + d["365"] - d["363"];
            if (d["366"] < 0)
            {
                d["366"] = 0;
            }

            // The OPP amount is derived from the tax in 238, so it is set after 238 is final.
            d["441"] = SetOPPValue(d["238"]);
            // 441 is filled from the final 238 through SetOPPValue, and ValidateOpp is called only
            // after that.
            ValidateOpp();

            // liczba zalacznikow
            SetFieldChildCount(DocType.PIT_11_14_01, "445");
            // Each call pairs an attachment type with the position that receives its count. If
            // AddOppTable leaves the counter at 445, the number fields built after the OPP table
            // are 445–449 and 451–456, and 450 is the skipped number.
            SetFieldChildCount(DocType.Zalacznik_G2, "446");
            SetFieldChildCount(DocType.Zalacznik_G3, "447");
            SetFieldChildCount(DocType.NIP_D, "456");
            SetFieldChildCount(DocType.Zalacznik_K1, "449");
            SetFieldChildCount(DocType.Zalacznik_M, "448");
            SetFieldChildCount(DocType.Zalacznik_P, "451");
            SetFieldChildCount(DocType.Zalacznik_R, "452");
            SetFieldChildCount(DocType.Zalacznik_T1, "453");
            SetFieldChildCount(DocType.Zalacznik_O, "454");
            SetFieldChildCount(DocType.Zalacznik_G1, "455");

            // opcje dodatkowe 461
            CheckBoxesOneOrNothing(pf, new string[] { "461.1", "461.2" });
            // 462 allows one of three boxes or none. The branch below then narrows it according to
            // 461.
            CheckBoxesOneOrNothing(pf, new string[] { "462.1", "462.2", "462.3" });
            // 462 is cleared entirely when neither box in 461 is ticked. With 461.1 ticked, only
            // 462.1 may remain.
            if ((!ToBool("461.2")) && (!ToBool("461.1")))
            {
                // Neither 461 box is ticked, so every 462 box is cleared.
                GetField("462.1").SetValue(false);
                GetField("462.2").SetValue(false);
                GetField("462.3").SetValue(false);
            }
            else if (ToBool("461.1"))
            {
                GetField("462.2").SetValue(false);
                GetField("462.3").SetValue(false);
            }

            // deklaracja podatkowa 468
            CheckBoxesOneOrNothing(pf, new string[] { "468.1", "468.2" });

            // The base validation runs last, after all calculated positions have been written.
            base.Validate(pf);
        }

        /// <summary>
        /// The base handling runs first, then this form's spouse field attributes are set.
        /// </summary>
        public override void SetEnableMalzonek()
        {
            base.SetEnableMalzonek();

            // The flag is inverted: passing true makes the spouse fields read-only. Since the
            // argument is !IsRazem, the spouse fields become editable only for a joint return.
            EnableMalzonek(!IsRazem);
        }

        /// <summary>
        /// metoda ustawia atrybut pol malzonka
        /// </summary>
        /// <param name="enable"></param>
        private void EnableMalzonek(bool enable)
        {
            Field.FieldAttribute fa;
            if (enable)
                fa = Field.FieldAttribute.ReadOnly;
            else
                fa = Field.FieldAttribute.Normal;

            // Fields 24–35 are the spouse identification block added by AddPodatnikData2 in
            // DocumentNew.
            SetFieldAttribute(24, 35, fa);

            // Despite its name, this list is the set of single spouse positions that follow the
            // same attribute.
            var excludeFields = new string[] { "2", "37", "39", "41", "43", "45", "47", "49", "51", "53", "55", "57", "60", "62", "120", "121", "124", "125", "126", "127", "129", "141", "142", "145", "146", "147", "148", "149", "152", "153", "154", "157", "158", "159", "160", "161", "164", "165", "168", "169", "172", "178", "180", "182", "184", "187", "189", "191", "199", "204", "208", "210", "212", "214", "216", "218", "220", "231", "233", "235", "349", "354", "356", "358", "360" };
            // By the numbering in DocumentNew, the list covers the spouse NIP in 2, the right-hand
            // checkbox column 37 to 57, and the right-hand fields 60 and 62. It also covers the
            // spouse input columns of the income table and single spouse positions further on.
            SetFieldAttribute(excludeFields, fa);

            // 294–345 are the spouse rows of the section sums that feed 324 and 134.
            SetFieldAttribute(294, 345, fa);

            // By the numbering in DocumentNew, 379–390 are the third and fourth six-field rows on
            // page six. 403–414 and 427–438 are the first two and last two six-field rows on page
            // seven.
            SetFieldAttribute(379, 390, fa);

            SetFieldAttribute(403, 414, fa);

            SetFieldAttribute(427, 438, fa);
        }

        /// <summary>
        /// Tworzenie nowego dokumentu
        /// </summary>
        public override void DocumentNew()
        {
            // nPage gives each new Page its index and is incremented as each page is created.
            int nPage = 0;
            // 49 serves as the vertical gap between the two NIP fields and is also passed to
            // AddPodatnikData2.
            float yLabelNazwisko = 49;

            // Field names come from the running counter i in the order fields are added. Adding,
            // removing or reordering a call renumbers every later field and breaks the numbers
            // used in Validate.
            int i = 43;

            // The first NIP row sits at 49 + 45 = 94.
            float yLabelAdresRow = yLabelNazwisko + 45;

            PageField field;
            Page p = new Page(this, nPage++, Context);

            /// strona 1
            // dane podatnika i malzonka
            field = p.AddNipPeselField("1", new Rectangle(187, (int)yLabelAdresRow, 323, 26));
            field.Tag = "Podatnik.Nip";
            yLabelAdresRow += yLabelNazwisko;
            // The spouse NIP sits one step lower, at 94 + 49 = 143, on the same row as the
            // reference number field 3.
            field = p.AddNipPeselField("2", new Rectangle(187, (int)yLabelAdresRow, 323, 26));
            field.Tag = "Malzonek.Nip";

            field = p.AddNrRefField("3", new Rectangle(630, (int)yLabelAdresRow, 250, 26));
            // formularz na konkretny rok - czyli niemozna zmieniac roku
            field = p.AddYearField("5", new Rectangle(555, 342, 112, 26));
            field.Tag = "Tax.Year";
            field.Attribute = Field.FieldAttribute.ReadOnly;


            // From here y is often reset to an absolute value instead of being accumulated, so
            // moving one row does not shift the rows after such a reset.
            yLabelAdresRow = 554;

            //poz 6
            field = p.AddCheckedField("6.1", new RectangleF(114, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("6.2", new RectangleF(268, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("6.3", new RectangleF(615, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("6.4", new RectangleF(858, yLabelAdresRow, 15, 15));
            yLabelAdresRow = 634;

            //poz 7
            field = p.AddCheckedField("7", new RectangleF(81, yLabelAdresRow, 15, 15));
            yLabelAdresRow += 32;

            //poz 8
            field = p.AddCheckedField("8", new RectangleF(81, yLabelAdresRow, 15, 15));

            yLabelAdresRow += 142;
            //poz 9
            field = p.AddUSTextField("9", new RectangleF(105, yLabelAdresRow, 990, 26));
            yLabelAdresRow = 873;

            /// poz 10
            field = p.AddCheckedField("10.1", new RectangleF(165, yLabelAdresRow, 15, 15));
            field.Tag = "pit.zlozenie";
            field = p.AddCheckedField("10.2", new RectangleF(338, yLabelAdresRow, 15, 15));
            field.Tag = "pit.korekta";
            yLabelAdresRow = 859;

            //poz 11
            field = p.AddCheckedField("11.1", new RectangleF(561, yLabelAdresRow, 15, 15));
            yLabelAdresRow += 30;
            field = p.AddCheckedField("11.2", new RectangleF(561, yLabelAdresRow, 15, 15));
            yLabelAdresRow += 180;

            // podatnik i malzonek
            AddPodatnikData2(p, "Podatnik", 12, 101, (int)yLabelAdresRow, yLabelNazwisko, -25, 500, 725, 350, 380);
            yLabelAdresRow += 245;
            AddPodatnikData2(p, "Malzonek", 24, 101, (int)yLabelAdresRow, yLabelNazwisko, -25, 500, 725, 350, 380);

            // Each page is added to m_pages only after all of its fields are created.
            m_pages.Add(p);

            //
            /// strona 2
            //
            p = new Page(this, nPage++, Context);

            float screenLeft1 = 352;
            float screenLeft2 = 499;
            float screenLeft3 = 645;
            float screenLeft4 = 790;
            float screenLeft5 = 950;
            float swidth = 136;
            // deltax is overwritten at page 4, where it becomes the width of the single wide
            // fields.
            float deltax = screenLeft2 + swidth - screenLeft1;

            yLabelAdresRow = 150;

            // ustepy

            screenLeft1 = 129;
            // The left column at x 129 holds the even positions 36 to 56 and the right column at x
            // 221 the odd positions 37 to 57. EnableMalzonek treats the odd ones as spouse fields.
            screenLeft2 = 221;
            field = p.AddCheckedField("36", new RectangleF(screenLeft1, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("37", new RectangleF(screenLeft2, yLabelAdresRow, 15, 15));

            yLabelAdresRow += 44;
            field = p.AddCheckedField("38", new RectangleF(screenLeft1, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("39", new RectangleF(screenLeft2, yLabelAdresRow, 15, 15));
            yLabelAdresRow += 23;
            field = p.AddCheckedField("40", new RectangleF(screenLeft1, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("41", new RectangleF(screenLeft2, yLabelAdresRow, 15, 15));
            yLabelAdresRow += 23;
            field = p.AddCheckedField("42", new RectangleF(screenLeft1, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("43", new RectangleF(screenLeft2, yLabelAdresRow, 15, 15));
            yLabelAdresRow += 46;
            field = p.AddCheckedField("44", new RectangleF(screenLeft1, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("45", new RectangleF(screenLeft2, yLabelAdresRow, 15, 15));
            yLabelAdresRow += 24;
            field = p.AddCheckedField("46", new RectangleF(screenLeft1, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("47", new RectangleF(screenLeft2, yLabelAdresRow, 15, 15));
            yLabelAdresRow += 24;
            field = p.AddCheckedField("48", new RectangleF(screenLeft1, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("49", new RectangleF(screenLeft2, yLabelAdresRow, 15, 15));
            yLabelAdresRow += 23;
            field = p.AddCheckedField("50", new RectangleF(screenLeft1, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("51", new RectangleF(screenLeft2, yLabelAdresRow, 15, 15));
            yLabelAdresRow += 23;
            field = p.AddCheckedField("52", new RectangleF(screenLeft1, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("53", new RectangleF(screenLeft2, yLabelAdresRow, 15, 15));
            yLabelAdresRow += 23;
            field = p.AddCheckedField("54", new RectangleF(screenLeft1, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("55", new RectangleF(screenLeft2, yLabelAdresRow, 15, 15));
            yLabelAdresRow += 23;
            field = p.AddCheckedField("56", new RectangleF(screenLeft1, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("57", new RectangleF(screenLeft2, yLabelAdresRow, 15, 15));
            yLabelAdresRow = 505;

            // poz 58
            field = p.AddYearField("58_1", new RectangleF(354, yLabelAdresRow, 120, 26));
            // 58_1 and 58_2 are the year fields tied to checkboxes 42 and 43 in Validate and
            // DisplayWarningMessages.
            field = p.AddYearField("58_2", new RectangleF(663, yLabelAdresRow, 120, 26));
            yLabelAdresRow += 149;

            // pierwszy kwadrat wyliczeniowy
            screenLeft1 = 728;
            screenLeft2 = 921;
            // The counter is set to 59 for the first calculation block: 59 and 60 on one row, 61
            // and 62 on the next.
            i = 59;
            swidth = 170;
            field = p.AddCurrencyField(i++.ToString(), new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField(i++.ToString(), new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));

            // druga linijka kwadratu wyliczeniowego
            yLabelAdresRow += 45;
            field = p.AddCurrencyField(i++.ToString(), new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField(i++.ToString(), new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));

            // tabela przychodow
            yLabelAdresRow += 80;
            screenLeft1 = 381;
            screenLeft2 = 534;
            screenLeft3 = 671;
            screenLeft4 = 820;
            swidth = 125;

            // The income table starts at 63. Traced through the calls below, the rows are 63–67,
            // 68–69, 70–72, 73–77, 78, 79–83, 84–88, 89–90, 91–95, 96–100, 101–102, 103–106 and
            // 107–110. Validate and UpdateFromChilds rely on this numbering.
            yLabelAdresRow += 140;
            // A null column creates no field and consumes no number, so the next row's numbering
            // depends on which columns are present.
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth);

            yLabelAdresRow += 60;
            // tu sa wyjatki bo brak kolumny trzeciej i czwartej
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, null, null, null, swidth);

            yLabelAdresRow += 52;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, null, screenLeft3, null, screenLeft5, swidth);
            yLabelAdresRow += 46;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth);
            yLabelAdresRow += 46;
            // The only column here is the read-only third one, which becomes 78.
            AddTable(p, ref i, yLabelAdresRow, null, null, screenLeft3, null, null, swidth);

            yLabelAdresRow += 45;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth);

            yLabelAdresRow += 45;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth);

            yLabelAdresRow += 47;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, null, null, null, swidth);

            yLabelAdresRow += 46;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth);

            yLabelAdresRow += 50;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth);

            yLabelAdresRow += 60;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, null, null, null, swidth);

            yLabelAdresRow += 52;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, null, swidth);

            yLabelAdresRow += 45;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, null, swidth);

            m_pages.Add(p);

            //
            /// strona 3
            //
            p = new Page(this, nPage++, Context);

            yLabelAdresRow = 92;
            // Page three continues the counter at 111. It produces 111–115, then the totals row
            // 116–119, then the spouse rows 120–172, and ends with the spouse totals 173–176.
            swidth = 130;
            // The last argument narrows the fourth column by 30 instead of the default 28.
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth, 30);

            yLabelAdresRow += 46;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, null, screenLeft5, swidth, 30);

            yLabelAdresRow += 95;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth, 30);

            yLabelAdresRow += 60;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, null, null, null, swidth, 30);

            yLabelAdresRow += 52;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, null, screenLeft3, null, screenLeft5, swidth, 30);

            yLabelAdresRow += 46;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth, 30);

            yLabelAdresRow += 46;
            // A single read-only field, 135, the spouse counterpart of 78.
            AddTable(p, ref i, yLabelAdresRow, null, null, screenLeft3, null, null, swidth, 30);

            yLabelAdresRow += 45;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth, 30);

            yLabelAdresRow += 45;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth, 30);

            yLabelAdresRow += 47;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, null, null, null, swidth, 30);

            yLabelAdresRow += 46;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth, 30);

            yLabelAdresRow += 47;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth, 30);

            yLabelAdresRow += 55;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, null, null, null, swidth, 30);

            yLabelAdresRow += 50;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, null, swidth, 30);

            yLabelAdresRow += 45;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, null, swidth, 30);

            yLabelAdresRow += 45;
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, screenLeft4, screenLeft5, swidth, 30);

            yLabelAdresRow += 46;
            // This row gives the spouse totals 173–176 in the same layout as 116–119: a read-only
            // 175 in the third column and a short field 176 in the fifth.
            AddTable(p, ref i, yLabelAdresRow, screenLeft1, screenLeft2, screenLeft3, null, screenLeft5, swidth, 30);

            yLabelAdresRow += 123;
            // After the table the counter is at 177. The pairs below are 177/178, 179/180, 181/182
            // and 183/184, then text 185 with 186/187, then 188/189, 190/191 and 192/193. Taxpayer
            // values sit on the left at x 715 and spouse values on the right at x 910.
            swidth = 180;
            float rowStep = 47;
            screenLeft1 = 715;
            screenLeft2 = 910;
            // Number-named fields continue from the last AddTable row.
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));

            yLabelAdresRow += 100;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));

            yLabelAdresRow += rowStep;
            // 185 is a wide text field, matching the loss-sources warning in
            // DisplayWarningMessages.
            field = p.AddTextField($"{i++}", new RectangleF(103, yLabelAdresRow, 590, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep + 13;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep + 4;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));

            m_pages.Add(p);

            //
            /// strona 4
            // 
            p = new Page(this, nPage++, Context);

            // Page four begins with 194/195, 196/197, 198/199 and 200/201, then the single wide
            // 202.
            yLabelAdresRow = 155;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep + 12;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep;
            // From here deltax is 380 and serves as the width of the single wide positions 202,
            // 205, 206, 221, 224, 225, 226 and 229.
            deltax = 380;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            yLabelAdresRow += 65;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep + 35;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += 118;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep + 28;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            // rowStep drops to 44 for the rows 213–220 and is raised to 46 before 229.
            rowStep -= 3;
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += 93;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            yLabelAdresRow += rowStep + 1;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep + 3;
            // 224 is a short currency field placed at the full wide width.
            field = p.AddShortCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            yLabelAdresRow += rowStep + 18;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            yLabelAdresRow += rowStep + 22;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            yLabelAdresRow += 47;
            // 227 and 228 are short fields, and the left one is shifted 4 to the left.
            field = p.AddShortCurrencyField($"{i++}", new RectangleF(screenLeft1 - 4, yLabelAdresRow, swidth, 26));
            field = p.AddShortCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            rowStep += 2;
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            yLabelAdresRow += 100;
            // screenLeft1 becomes 712 for 230–233 and keeps that value on the following pages.
            screenLeft1 -= 3;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep - 1;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));

            m_pages.Add(p);

            //
            /// strona 5
            //
            p = new Page(this, nPage++, Context);
            // rowStep is reset to 47. Page five holds 234/235, the wide 236 and 237, the short
            // 238, then 239, 240 and 241.
            rowStep = 47;

            yLabelAdresRow = 91;

            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));

            yLabelAdresRow += 93;
            field = p.AddShortCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            yLabelAdresRow += rowStep + 3;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            yLabelAdresRow += rowStep + 10;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));

            yLabelAdresRow += 206;
            rowStep = 47;
            // The K rows start at 242: four six-column rows, 242–265, then four seven-column rows,
            // 266–293, matching the sums in Validate. The second group below repeats this as
            // 294–345.
            AddKSectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += rowStep;
            AddKSectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += rowStep;
            AddKSectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += rowStep;
            AddKSectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += 61;
            AddKSectionRow(p, ref i, yLabelAdresRow, true);

            yLabelAdresRow += rowStep;
            AddKSectionRow(p, ref i, yLabelAdresRow, true);

            yLabelAdresRow += rowStep;
            AddKSectionRow(p, ref i, yLabelAdresRow, true);

            yLabelAdresRow += rowStep;
            AddKSectionRow(p, ref i, yLabelAdresRow, true);

            //
            yLabelAdresRow += 111;

            AddKSectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += rowStep;
            AddKSectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += rowStep;
            AddKSectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += rowStep;
            AddKSectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += 61;
            AddKSectionRow(p, ref i, yLabelAdresRow, true);

            yLabelAdresRow += rowStep;
            AddKSectionRow(p, ref i, yLabelAdresRow, true);

            yLabelAdresRow += rowStep;
            AddKSectionRow(p, ref i, yLabelAdresRow, true);

            yLabelAdresRow += rowStep - 1;
            AddKSectionRow(p, ref i, yLabelAdresRow, true);
            //

            m_pages.Add(p);

            //
            /// strona 6
            //
            p = new Page(this, nPage++, Context);
            // Page six starts with 346/347, 348/349, the wide 350 and the wide 351.
            yLabelAdresRow = 158;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += 60;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += 68;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));

            yLabelAdresRow += 92;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            // This field is marked for a user edit check. Validate overwrites 351 only while it is
            // still calculated.
            field.AddUserEditCheck = true;
            yLabelAdresRow += rowStep;
            // 352 is wide, followed by the short pair 353/354 and the pairs 355/356, 357/358,
            // 359/360 and 361/362.
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, deltax, 26));
            yLabelAdresRow += 50;
            field = p.AddShortCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddShortCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep + 2;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep + 15;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep + 11;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += rowStep;
            // The Tag values here link the tax and overpayment fields to other parts of the
            // application.
            field = p.AddShortCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            // By the running count, the tag pit.tax lands on 363 and pit.nadplata on 365.
            field.Tag = "pit.tax";
            yLabelAdresRow += 47;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += 47;
            field = p.AddShortCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            field.Tag = "pit.nadplata";
            yLabelAdresRow += 47;
            field = p.AddCurrencyField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));

            // rowStep becomes 62 for the six-field rows: N rows 367–390 and O rows 391–402.
            rowStep += 15;
            yLabelAdresRow += 158;
            AddNSectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += rowStep;
            AddNSectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += 92;
            AddNSectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += rowStep;
            AddNSectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += 136;
            AddOSectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += rowStep;
            AddOSectionRow(p, ref i, yLabelAdresRow);

            m_pages.Add(p);

            //
            /// strona 7
            //
            p = new Page(this, nPage++, Context);
            yLabelAdresRow = 140;
            // Page seven continues with the O2 rows 403–438, then the single field 439 at x 850.
            AddO2SectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += rowStep;
            AddO2SectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += 133;
            AddO2SectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += rowStep;
            AddO2SectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += 89;
            AddO2SectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += rowStep;
            AddO2SectionRow(p, ref i, yLabelAdresRow);

            yLabelAdresRow += 60;
            field = p.AddCurrencyField($"{i++}", new RectangleF(850, yLabelAdresRow, 240, 26));

            // tabela OPP
            yLabelAdresRow += 126;
            screenLeft1 = 110;
            // AddOppTable receives the counter, y and x by reference. The numbers and positions of
            // the fields after it depend on what it leaves in them.
            AddOppTable(p, field, ref i, ref yLabelAdresRow, ref screenLeft1, 115, 43, 5, 12, 844, 830, 980, 142);

            screenLeft1 = 143;
            screenLeft2 = 307;
            screenLeft3 = 479;
            screenLeft4 = 658;
            screenLeft5 = 817;
            swidth = 70;

            yLabelAdresRow += 161;
            field = p.AddNumberField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddNumberField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            field = p.AddNumberField($"{i++}", new RectangleF(screenLeft3, yLabelAdresRow, swidth, 26));
            field = p.AddNumberField($"{i++}", new RectangleF(screenLeft4, yLabelAdresRow, swidth, 26));
            field = p.AddNumberField($"{i++}", new RectangleF(screenLeft5, yLabelAdresRow, swidth, 26));
            yLabelAdresRow += 94;
            // One number is skipped here, so no field receives it.
            i++;
            field = p.AddNumberField($"{i++}", new RectangleF(screenLeft1, yLabelAdresRow, swidth, 26));
            field = p.AddNumberField($"{i++}", new RectangleF(screenLeft2, yLabelAdresRow, swidth, 26));
            field = p.AddNumberField($"{i++}", new RectangleF(screenLeft3, yLabelAdresRow, swidth, 26));
            field = p.AddNumberField($"{i++}", new RectangleF(screenLeft4, yLabelAdresRow, swidth, 26));
            field = p.AddNumberField($"{i++}", new RectangleF(screenLeft5, yLabelAdresRow, swidth, 26));

            var screenLeft = 980;
            // A sixth number field at x 980 ends the second row.
            field = p.AddNumberField($"{i++}", new RectangleF(screenLeft, yLabelAdresRow, swidth, 26));

            yLabelAdresRow += 179;
            // dodatkowe opcje
            field = p.AddCheckedField("461.1", new RectangleF(180, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("461.2", new RectangleF(343, yLabelAdresRow, 15, 15));
            yLabelAdresRow--;
            field = p.AddCheckedField("462.1", new RectangleF(644, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("462.2", new RectangleF(778, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("462.3", new RectangleF(900, yLabelAdresRow, 15, 15));
            yLabelAdresRow += 44;
            // 463 is named literally rather than from the counter, so it stays fixed whatever the
            // counter holds.
            field = p.AddTextField($"{"463"}", new RectangleF(110, yLabelAdresRow, 970, 26));

            m_pages.Add(p);
            //
            /// strona 8
            //
            p = new Page(this, nPage++, Context);
            yLabelAdresRow = 239;
            // The 464 boxes are named literally, before the counter is restarted.
            field = p.AddCheckedField("464.1", new RectangleF(465, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("464.2", new RectangleF(635, yLabelAdresRow, 15, 15));
            // The counter restarts at 465, independent of the numbering before it.
            i = 465;

            yLabelAdresRow += 43;
            // AddRachunekOsobisty continues from 465, taking the counter and y by reference.
            AddRachunekOsobisty(p, field, ref i, ref yLabelAdresRow, 0);

            // deklaracja oswiadczenie
            yLabelAdresRow += 110;
            // Validate lets 468.1 and 468.2 be ticked one at a time or not at all.
            field = p.AddCheckedField("468.1", new RectangleF(470, yLabelAdresRow, 15, 15));
            field = p.AddCheckedField("468.2", new RectangleF(633, yLabelAdresRow, 15, 15));

            m_pages.Add(p);

            //
            /// Ustawienia atrybutów pól PDF
            //
            SetFieldAttribute(73, 76, Field.FieldAttribute.ReadOnly);
            // 73–76 and 130–133 receive PIT-11 amounts in UpdateFromChilds and are locked against
            // user entry.
            SetFieldAttribute(130, 133, Field.FieldAttribute.ReadOnly);
            // readOnlyFields is applied twice: once through SetReadOnlyFieldAttribute here and
            // again with SetFieldAttribute at the end, after the buttons have been added.
            var readOnlyFields = new string[] { "78", "79", "80", "116", "117", "118", "119", "130", "132", "135", "136", "137", "173", "174", "175", "176", "177", "178", "179", "180", "192", "193", "194", "195", "196", "197", "202", "205", "206", "221", "222", "223", "224", "225", "227", "228", "229", "234", "235", "236", "237", "238", "239", "240", "241", "272", "279", "286", "293", "324", "331", "338", "345", "351", "359", "360", "361", "362", "363", "364", "365", "366" };
            SetReadOnlyFieldAttribute(readOnlyFields);

            PreventChangePodatnikOrder();
            List<string> lNames1 = new List<string>() { "63", "64", "67", "68", "69", "72", "77", "83", "84", "85", "88", "89", "90", "93", "95", "100", "101", "102", "103", "104", "107", "108", "111", "112", "115", "186", "188", "190", "230", "232", "351" };
            List<string> lNames2 = new List<string>() { "120", "121", "124", "125", "126", "127", "129", "134", "140", "148", "149", "152", "153", "154", "157", "158", "159", "160", "161", "164", "165", "168", "169", "172", "187", "189", "191", "231", "233" };
            // lNames1 lists the taxpayer fields and lNames2 the spouse fields that get a sum
            // button. Fields 64 and 121 open the cost dialog in ButtonSumatorClick instead.
            AddingSumator(lNames1, lNames2);

            // Field 9 receives the button added by AddUrzedySkarboweButton.
            AddUrzedySkarboweButton("9");

            // These are the column totals that Validate writes for the taxpayer, 116–119, and for
            // the spouse, 173–176.
            var setFields = new string[] { "116", "117", "118", "119", "173", "174", "175", "176" };
            // These totals are marked as calculated fields.
            SetCalculateFields(setFields);

            AddKalkulujUlgeNaDzieci("346");
            // The spouse's recalculate button is added only to a document created with Podatnik
            // false.
            if (!Podatnik)
                AddKalkulujUlgeNaDzieci("347");
            // wyszarzamy pola tylko do odczytu
            SetFieldAttribute(readOnlyFields, Field.FieldAttribute.ReadOnly);
        }

        /// <summary>
        /// wiersz sekcji K
        /// </summary>
        /// <param name="p"></param>
        /// <param name="kName"></param>
        /// <param name="y"></param>
        /// <param name="with_x7"></param>
        private void AddKSectionRow(Page p, ref int kName, float y, bool with_x7 = false)
        {
            // Six columns 120 wide start at x 206, spaced about 127 apart. The optional seventh
            // column at x 972 is 8 narrower.
            var swidth1 = 120;
            var screenLeft3 = 206;
            var screenLeft4 = 333;
            var screenLeft5 = 460;
            var screenLeft6 = 588;
            var screenLeft7 = 715;
            var screenLeft8 = 844;
            var screenLeft9 = 972;

            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft3, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft4, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft5, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft6, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft7, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft8, y, swidth1, 26));
            // Only rows flagged with_x7 get a seventh column, which consumes one more number.
            if (with_x7)
            {
                p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft9, y, swidth1 - 8, 26));
            }
        }

        /// <summary>
        /// wiersz sekcji N
        /// </summary>
        /// <param name="p"></param>
        /// <param name="kName"></param>
        /// <param name="y"></param>
        private void AddNSectionRow(Page p, ref int kName, float y)
        {
            // Six columns start at x 324, and the third one is 5 narrower than the others.
            var swidth1 = 120;
            var screenLeft3 = 324;
            var screenLeft4 = 451;
            var screenLeft5 = 579;
            var screenLeft6 = 702;
            var screenLeft7 = 834;
            var screenLeft8 = 968;

            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft3, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft4, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft5, y, swidth1 - 5, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft6, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft7, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft8, y, swidth1, 26));
        }

        /// <summary>
        /// wiersz sekcji O
        /// </summary>
        /// <param name="p"></param>
        /// <param name="kName"></param>
        /// <param name="y"></param>
        /// <param name="delta_x"></param>
        private void AddOSectionRow(Page p, ref int kName, float y, int delta_x = 0)
        {
            // delta_x shifts the whole row sideways; DocumentNew calls this with the default of 0.
            var swidth1 = 120;
            var screenLeft3 = 331 + delta_x;
            var screenLeft4 = 456 + delta_x;
            var screenLeft5 = 583 + delta_x;
            var screenLeft6 = 709 + delta_x;
            var screenLeft7 = 835 + delta_x;
            var screenLeft8 = 978 + delta_x;

            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft3, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft4, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft5, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft6, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft7, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft8, y, swidth1, 26));
        }

        /// <summary>
        /// wiersz sekcji O (kolejna strona)
        /// </summary>
        /// <param name="p"></param>
        /// <param name="kName"></param>
        /// <param name="y"></param>
        private void AddO2SectionRow(Page p, ref int kName, float y)
        {
            // Six columns start at x 335, and the second one is 4 narrower than the others.
            var swidth1 = 120;
            var screenLeft3 = 335; 
            var screenLeft4 = 465; 
            var screenLeft5 = 589; 
            var screenLeft6 = 720; 
            var screenLeft7 = 847; 
            var screenLeft8 = 978; 

            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft3, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft4, y, swidth1 - 4, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft5, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft6, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft7, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft8, y, swidth1, 26));
        }

        /// <summary>
        /// wiersz sekcji P
        /// </summary>
        /// <param name="p"></param>
        /// <param name="kName"></param>
        /// <param name="y"></param>
        private void AddPSectionRow(Page p, ref int kName, float y)
        {
            var swidth1 = 120;
            var screenLeft3 = 300;
            var screenLeft4 = 469; 
            var screenLeft5 = 595; 
            var screenLeft6 = 721;
            var screenLeft7 = 847; 
            var screenLeft8 = 978; 

            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft3, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft4, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft5, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft6, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft7, y, swidth1, 26));
            p.AddCurrencyField($"{kName++}", new RectangleF(screenLeft8, y, swidth1, 26));
        }

        public override void ButtonSumatorClick(string field_name)
        {
            // Fields 64 and 121 open the cost dialog. Every other field uses the base sum
            // behaviour.
            if (field_name == "64" || field_name == "121")
            {
                // The dialog receives the field name and this document and is shown modally before
                // the method returns.
                new KosztyUzyskaniaDialog() { FieldName = field_name, Document = this }.ShowDialog();
            }
            else
                base.ButtonSumatorClick(field_name);
        }

        /// <summary>
        /// Adds a "Przelicz..." button to the given field with AddKalkukujUlgeNaDzieci_Click as its
        /// handler. DocumentNew adds it to 346 and, when Podatnik is false, to 347.
        /// </summary>
        public void AddKalkulujUlgeNaDzieci(string field)
        {
            AddButton(field, "Przelicz...", AddKalkukujUlgeNaDzieci_Click, 100, null, false, "laczna_ulga_na_dzieci");
        }

        private void AddKalkukujUlgeNaDzieci_Click(object sender, AddButtonEvent e)
        {
            Document d = this;
            // The relief limit is the sum of 188 and 230. The spouse limit is set only for a joint
            // return, otherwise 347 stays as it is.
            d["346"] = d["188"] + d["230"];
            // For 188 = 2000 and 230 = 500, 346 becomes 2500. Validate then fills 348 only while
            // 346 is positive.
            if (IsRazem)
            {
                d["347"] = d["189"] + d["231"];
            }
        }

        /// <summary>
        /// dodaje wiersz tabeli przychodow; kolumny o wartosci null sa pomijane
        /// </summary>
        /// <param name="p"></param>
        /// <param name="kName"></param>
        /// <param name="y"></param>
        /// <param name="x1"></param>
        /// <param name="x2"></param>
        /// <param name="x3"></param>
        /// <param name="x4"></param>
        /// <param name="x5"></param>
        /// <param name="wS"></param>
        /// <param name="smallWs"></param>
        static void AddTable(Page p, ref int kName, float y, float? x1, float? x2, float? x3, float? x4, float? x5, float wS, float smallWs = 28)
        {
            // Present columns are filled from left to right and each takes the next number. A null
            // x skips both the field and the number. The first column is 15 wider than the others.
            if (x1 != null)
            {
                // The first column of the rows whose numbers receive G1 values is a calculated
                // field, so SetCalcValue in UpdateFromChilds has a target. The name list must
                // match the G1 targets used there.
                var altName = $"{kName++}";
                if (altName == "63" || altName == "120" ||
                        altName == "84" || altName == "89" ||
                        altName == "96" || altName == "111" ||
                            altName == "141" || altName == "148" ||
                            altName == "153" || altName == "168")
                {
                    // AddCalcField gives the listed positions a calculated field with a label
                    // text, at the same width as a plain first column.
                    p.AddCalcField(altName, new RectangleF((float)x1, (int)y, wS + 15, 26), $"Wartość pola {kName}");
                }
                else
                {
                    p.AddCurrencyField(altName, new RectangleF((float)x1, (int)y, wS + 15, 26));
                }
            }
            // The second column is a plain currency field, the cost position in most rows.
            if (x2 != null)
                p.AddCurrencyField($"{kName++}", new RectangleF(((float)x2), (int)y, wS, 26));
            // The third and fourth columns are created read-only. Validate fills them as the
            // income/loss pair.
            if (x3 != null)
                p.AddCurrencyField($"{kName++}", new RectangleF(((float)x3), (int)y, wS, 26)).Attribute = Field.FieldAttribute.ReadOnly;
            // The fourth column is narrowed by smallWs: 28 by default, 30 on page three.
            if (x4 != null)
                p.AddCurrencyField($"{kName++}", new RectangleF(((float)x4), (int)y, wS - smallWs, 26)).Attribute = Field.FieldAttribute.ReadOnly;
            // The fifth column, a short currency field, gives the advance positions 67, 72, 77,
            // 83, 88, 95, 100 and 115 that Validate sums into 119.
            if (x5 != null)
                p.AddShortCurrencyField($"{kName++}", new RectangleF(((float)x5), (int)y, wS, 26));
        }
    }
}
