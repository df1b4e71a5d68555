/*
 * Defines the PIT_28 form. DocumentNew lays out its fields over five pages, giving most of them
 * ids from a running counter. UpdateFromChilds copies amounts from attached PIT_28_ZP_B child
 * documents into fields 26–31 and 48–54. Validate recomputes every derived field in a fixed order,
 * from section C through to the amounts payable and overpaid. All fields are read and written by
 * string id through the document indexer. Validate depends on the exact ids DocumentNew produces,
 * so the layout order and the arithmetic have to change together.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Pity.Base.Documents
{
	public class PIT_28_Document : Document
    {
		public PIT_28_Document(Documents docs, bool bPodatnik, DocumentParameters parameters, PitScan.Business.ContextApp context) : base(docs, bPodatnik, parameters, context)
		{
            // Relative path of the PDF template; this and m_docType are the only settings the
            // constructor adds on top of the base.
            m_pdfName = @"Pdf\pit-28.pdf";
			m_docType = Pit.Types.DocType.PIT_28;
		}

        /// <summary>
        /// Adds nothing to the base implementation.
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();
        }

        public override void UpdateFromChilds()
		{
			// The base runs first, so anything it sets is already in place before the child
			// amounts are merged on top.
			base.UpdateFromChilds();

            Pit.Types.DocType type = Pit.Types.DocType.PIT_28;
            System.Collections.Generic.List<Document> blist = null;

            blist = null;
            {
                // Only PIT_28_ZP_B children are merged; the earlier value of type is never used.
                type = Pit.Types.DocType.PIT_28_ZP_B;
                blist = GetChildDocuments(type);
                foreach (Document d in blist)
                {
                    // Fields 26–31 are overwritten on every pass, so with several children the
                    // last one wins: two children with 36 = 100 and 250 leave 26 = 250.
                    this["26"] = d["36"];
                    this["27"] = d["37"];
                    this["28"] = d["38"];
                    this["29"] = d["39"];
                    this["30"] = d["40"];
                    this["31"] = d["41"];
                    // Fields 48–51, 53 and 54 are added onto whatever they already hold rather
                    // than reset first, and they take child fields 42–47 in that order; field 52
                    // receives nothing from the children.
                    this["48"] = (this["48"] + d["42"]);
                    this["49"] = (this["49"] + d["43"]);
                    this["50"] = (this["50"] + d["44"]);
                    this["51"] = (this["51"] + d["45"]);
                    this["53"] = (this["53"] + d["46"]);
                    this["54"] = (this["54"] + d["47"]);
                }

                //sprawdza czy pesel
                if (blist?.Count > 0 && !(GetField("1") as PageNipPeselField).IsEmpty() && !(GetField("1") as PageNipPeselField).IsNip())
                {
                    // The error is recorded on field 1 only when at least one child exists and
                    // field 1 holds a non-empty identifier that is not a NIP.
                    UpdateErrorMessage(Pit.Types.WarningType.ERROR, "1", "Wypełniając załącznik PIT-28b należy podać NIP");
                }
            }
        }

		/// <summary>
		/// Recomputes all derived fields on each call, reading user input and child-fed fields and
		/// writing results back through the indexer; f is passed on to the checkbox helpers and to
		/// the base validation.
		/// </summary>
		public override void Validate(PageField f, bool validate_main = true)
		{
            Document d = this;

            // The exclusive groups are resolved before 6.2 is read, so korekta sees the settled
            // checkbox state.
            CheckBoxesOnlyOne(f, new string[] { "6.1", "6.2" });
            CheckBoxesOnlyOne(f, new string[] { "6a.1", "6a.2" });

            var korekta = this.ToBool("6.2");
            // The reason boxes 6a.1 and 6a.2 are shown only while 6.2 is checked; otherwise they
            // are hidden and cleared below, so a hidden reason is never kept.
            this.GetField("6a.1").Attribute = korekta ? 0 : Field.FieldAttribute.Invisible;
            this.GetField("6a.2").Attribute = korekta ? 0 : Field.FieldAttribute.Invisible;

            if (korekta)
            {
				if (!this.ToBool("6a.1") && !this.ToBool("6a.2"))
				{
                    // A correction with neither reason checked records an error on 6a.1.
                    UpdateErrorMessage(Pit.Types.WarningType.ERROR, "6a.1", "Wybierz powód korekty");
                }
			}
			else
			{
                this.GetField("6a.1").SetValue(false);
                this.GetField("6a.2").SetValue(false);
            }

            //sekcja C
            d["25"] = d["19"] + d["20"] + d["21"] + d["22"] + d["23"] + d["24"];

			//sekcja D
			d["32"] = d["26"] + d["27"] + d["28"] + d["29"] + d["30"] + d["31"];

			//sekcja E
			d["35"] = d["33"] + d["34"];

            // Fields 37 and 38 both copy field 36.
            d["37"] = d["36"];

			d["38"] = d["36"];
			// Fields 39–45 add each column of section C (19–24) to the matching column of section
			// D (26–31); field 41 also takes 33, and field 43 takes 34 alone. Field 46 totals
			// 38–45.
			d["39"] = d["19"] + d["26"];
			d["40"] = d["20"] + d["27"];
			d["41"] = d["21"] + d["28"] + d["33"];
			d["42"] = d["22"] + d["29"];
			d["43"] = d["34"];
			d["44"] = d["23"] + d["30"];
			d["45"] = d["24"] + d["31"];
			d["46"] = d["38"] + d["39"] + d["40"] + d["41"] + d["42"] + d["43"] + d["44"] + d["45"];

			// Field 55 totals 47–54, several of which may have been raised by UpdateFromChilds.
			d["55"] = d["47"] + d["48"] + d["49"] + d["50"] + d["51"] + d["52"] + d["53"] + d["54"];

            // This grand total is the denominator for every percentage share and the upper cap in
            // section F.
            var sum4656 = (d["46"] + d["55"]);
            var hundred = 100M;
            // With a zero or negative total the percentage fields keep their previous values,
            // which also avoids dividing by zero. Example: 38 = 600, 39 = 400, all others 0 and 55
            // = 0 give a total of 1000, so 56 = 60 and 57 = 40.
            if (sum4656 > 0)
            {
                d["56"] = (d["38"] * hundred) / sum4656;
                d["57"] = (d["39"] * hundred) / sum4656;
                d["58"] = (d["40"] * hundred) / sum4656;
                d["59"] = (d["41"] * hundred) / sum4656;
                d["60"] = (d["42"] * hundred) / sum4656;
                d["61"] = (d["43"] * hundred) / sum4656;
                d["62"] = (d["44"] * hundred) / sum4656;
                d["63"] = (d["45"] * hundred) / sum4656;

                d["64"] = (d["47"] * hundred) / sum4656;
                d["65"] = (d["48"] * hundred) / sum4656;
                d["66"] = (d["49"] * hundred) / sum4656;
                d["67"] = (d["50"] * hundred) / sum4656;
                d["68"] = (d["51"] * hundred) / sum4656;
                d["69"] = (d["52"] * hundred) / sum4656;
                d["70"] = (d["53"] * hundred) / sum4656;
                d["71"] = (d["54"] * hundred) / sum4656;
            }
            // Adds up whatever fields 56–71 now hold. If the sum is not exactly 100, say 100.01,
            // the difference of 0.01 is subtracted from the first field between 57 and 72 whose
            // value is positive, and the loop stops there.
            decimal percentSum = 0;
            for (int i = 56; i <= 71; i++)
            {
                percentSum += ToDecimal(GetField(i.ToString()).Value); ;
            }
            if (percentSum != 100M)
            {
                decimal dif = percentSum - 100M;
                for (int i = 57; i <= 72; i++)
                {
                    decimal val = ToDecimal(GetField(i.ToString()));
                    if (val > 0)
                    {
                        GetField(i.ToString()).SetValue(val - dif);
                        break;
                    }
                }
            }

			//sekcja F
			if (d["72"] + d["73"] + d["75"] > sum4656)
			{
				if (d["73"] > sum4656) d["73"] = sum4656;
				if (d["72"] > sum4656) d["72"] = sum4656;
			}

			// Field 74 may not exceed 73; the cap raises a warning.
			if (d["74"] > d["73"])
			{
				UpdateErrorMessage(Pit.Types.WarningType.WARN, "74", "Ograniczono kwotę.");
				d["74"] = d["73"];
			}

			// Field 76 is the total less 72, 73 and 75, using the values already capped above.
			d["76"] = (d["46"] + d["55"]) - (d["72"] + d["73"] + d["75"]);

			// Field 77 is capped at 76 with a warning, 78 is what remains, and 79 is capped at 78
			// without any message.
			if (d["77"] > d["76"])
			{
				UpdateErrorMessage(Pit.Types.WarningType.WARN, "77", "Ograniczono kwotę.");
				d["77"] = d["76"];
			}

			d["78"] = d["76"] - d["77"];

			if (d["79"] > d["78"])
			{
				d["79"] = d["78"];
			}

			// Field 80 gathers everything deducted in this section and drives the per-column
			// shares computed next.
			d["80"] = d["72"] + d["73"] + d["75"] + d["77"] + d["79"];



			// Pairs the outputs 81–88 with percentages 56–63 and incomes 38–45 in step, so each
			// share is capped by its own column.
			int k = 56;
			int l = 38;
			for (int i = 81; i <= 88; i++)
			{
                CalcSectionE(d, i.ToString(), k.ToString(), l.ToString());
				
				k++;
				l++;
			}

            decimal percent = 0.01M;


			// These are the shares of 80 for columns 47–54, using percentages 64–71. Field 89
			// totals them before any rounding.
			decimal e64 = ((d["64"] * percent * d["80"]));
			decimal e65 = ((d["65"] * percent * d["80"]));
			decimal e66 = ((d["66"] * percent * d["80"]));
			decimal e67 = ((d["67"] * percent * d["80"]));
			decimal e68 = ((d["68"] * percent * d["80"]));
			decimal e69 = ((d["69"] * percent * d["80"]));
			decimal e70 = ((d["70"] * percent * d["80"]));
			decimal e71 = ((d["71"] * percent * d["80"]));
			d["89"] = e64 + e65 + e66 + e67 + e68 + e69 + e70 + e71;

			// Fields 90–97 are each income column 38–45 less its capped share; they are not
			// rounded.
			d["90"] = d["38"] - d["81"];
			d["91"] = d["39"] - d["82"];
			d["92"] = d["40"] - d["83"];
			d["93"] = d["41"] - d["84"];
			d["94"] = d["42"] - d["85"];
			d["95"] = d["43"] - d["86"];
			d["96"] = d["44"] - d["87"];
			d["97"] = d["45"] - d["88"];

			// Each of 47–54 less its share is rounded to a whole number by
			// Convert.ToInt32(decimal), which rounds half to even: 12.5 becomes 12 and 13.5
			// becomes 14. Field 98 sums these rounded values.
			e64 = d["47"] - e64;
			e64 = Convert.ToInt32(e64);
			e65 = d["48"] - e65;
			e65 = Convert.ToInt32(e65);
			e66 = d["49"] - e66;
			e66 = Convert.ToInt32(e66);
			e67 = d["50"] - e67;
			e67 = Convert.ToInt32(e67);
			e68 = d["51"] - e68;
			e68 = Convert.ToInt32(e68);
			e69 = d["52"] - e69;
			e69 = Convert.ToInt32(e69);
			e70 = d["53"] - e70;
			e70 = Convert.ToInt32(e70);
			e71 = d["54"] - e71;
			e71 = Convert.ToInt32(e71);
			d["98"] = e64 + e65 + e66 + e67 + e68 + e69 + e70 + e71;

			// Field 99 is the remaining total across all columns after deductions.
			d["99"] = d["90"] + d["91"] + d["92"] + d["93"] + d["94"] + d["95"] + d["96"] + d["97"] + d["98"];



			// Each remaining column is multiplied by its own fixed rate; for example 90 = 1000
			// gives 100 = 20, and 97 = 1000 gives 107 = 200.
			d["100"] = d["90"] * 0.02M;
			d["101"] = d["91"] * 0.03M;
			d["102"] = d["92"] * 0.055M;
			d["103"] = d["93"] * 0.085M;
			d["104"] = d["94"] * 0.1M;
			d["105"] = d["95"] * 0.125M;
			d["106"] = d["96"] * 0.17M;
			d["107"] = d["97"] * 0.2M;

			// Field 109 also includes 108, which this method never computes.
			d["109"] = d["100"] + d["101"] + d["102"] + d["103"] + d["104"] + d["105"] + d["106"] + d["107"] + d["108"];

			//sekcja I
			d["112"] = (d["109"] + d["110"] - d["111"]);
			if (d["113"] > d["112"])
			{
				UpdateErrorMessage(Pit.Types.WarningType.WARN, "113", "Ograniczono kwotę.");
				d["113"] = d["112"];
			}

			// Field 114 is only capped at 113; it is never subtracted later, so it has no effect
			// on 116.
			if (d["114"] > d["113"])
			{
				UpdateErrorMessage(Pit.Types.WarningType.WARN, "114", "Ograniczono kwotę.");
				d["114"] = d["113"];
			}

			// This cap uses 113 after its own cap, so 113 + 115 never exceeds 112.
			if (d["115"] > d["112"] - d["113"])
			{
				UpdateErrorMessage(Pit.Types.WarningType.WARN, "115", "Ograniczono kwotę.");
				d["115"] = d["112"] - d["113"];
			}

			// With 113 and 115 capped as above, 116 cannot fall below zero unless 112 itself is
			// negative.
			d["116"] = d["112"] - d["113"] - d["115"];

			// Field 117 is capped silently, and 118 is what remains after it.
			if( d["117"] > d["116"])
			{
				d["117"] = d["116"];
			}
			d["118"] = d["116"] - d["117"];



			// Exactly one of the three 121 options may be checked.
			CheckBoxesOnlyOne(f, new string[] { "121.1", "121.2", "121.3" });

            // Fields 123 and 124 mirror each other, so at most one is positive: 118 = 500, 120 = 0
            // and 122 = 700 give 123 = 0 and 124 = 200.
            d["123"] = d["118"] + d["120"] - d["122"];
			if (d["123"] < 0) d["123"] = 0;

            d["124"] = d["122"] - d["118"] - d["120"];
            if (d["124"] < 0) d["124"] = 0;

            // Field 136 totals 125–135.
            d["136"] = d["125"] + d["126"] + d["127"] + d["128"] + d["129"] + d["130"] + d["131"] + d["132"] + d["133"] + d["134"] + d["135"];

            // Field 139 is derived from 118 through SetOPPValue; ValidateOpp runs afterwards, so
            // it sees the new 139.
            d["139"] = SetOPPValue(d["118"]);
            ValidateOpp();

            // These groups allow either no box or exactly one box to be checked.
            CheckBoxesOneOrNothing(f, new string[] { "147.1", "147.2" });
            CheckBoxesOneOrNothing(f, new string[] { "148.1", "148.2", "148.3" });

            // Fields 143–146 are set from the child documents of the four attachment types, one
            // type per field.
            SetFieldChildCount(Pit.Types.DocType.PIT_28_WNIOSEK_ZKUP, "143");
            SetFieldChildCount(Pit.Types.DocType.PIT_28_WNIOSEK_ZAW, "144");
            SetFieldChildCount(Pit.Types.DocType.PIT_28_POZOSTALE_ZAL, "145");
            SetFieldChildCount(Pit.Types.DocType.PIT_28_ZP_B, "146");

			// The base validation runs last, after every derived value and message from this
			// method is in place.
			base.Validate(f);
		}

		/// <summary>
		/// Sets field v to 80 × v1 / 100, capped at field v2. Example: 80 = 300 and v1 = 25 give
		/// 75; if v2 = 50, the result is 50.
		/// </summary>
		private void CalcSectionE(Document f, string v, string v1, string v2)
		{
			decimal percent = 0.01M;
			f[v] = (f["80"] * percent * f[v1]);
			if (f[v] > f[v2]) f[v] = f[v2];
		}


		/// <summary>
		/// Builds the five pages in order. Most ids come from the counter pp in the order the Add
		/// calls run, so inserting or removing a call shifts every later id and breaks the ids
		/// Validate uses.
		/// </summary>
		public override void DocumentNew()
		{
			// Page index, incremented each time a new Page is created.
			int empr = 0;

            float w = 88;
            float w1 = 140;
            float h_skok = (float)46.6;
			int pp = 45;
			float yy = 522 + 6;


			PageField f;
			Page page = new Page(this, empr++, this.Context);

			// The header fields on page one use fixed ids; field 4 is read-only.
			f = page.AddNipPeselField("1", new Rectangle(201, 100, 330, 26)); f.Tag = "Podatnik.Nip";
			f = page.AddNrRefField("2", new Rectangle(645, 100, 230, 26));
			f = page.AddYearField("4", new Rectangle(507, 236, 118, 26)); f.Tag = "Tax.Year"; f.Attribute = Field.FieldAttribute.ReadOnly;
			f = page.AddUSTextField("5", new Rectangle(102, 481, 550, 26));
			yy = 540 + 6;
			f = page.AddCheckedField("6.1", new Rectangle(139, (int)yy, 15, 15)); f.Tag = "pit.zlozenie";
			f = page.AddCheckedField("6.2", new Rectangle(310, (int)yy, 15, 15)); f.Tag = "pit.korekta";

			yy = 523 + 6;
            f = page.AddCheckedField("6a.1", new Rectangle(505, (int)yy, 15, 15));
            yy = 553 + 6;
            f = page.AddCheckedField("6a.2", new Rectangle(505, (int)yy, 15, 15));
            yy = 663 + 6;
            // The taxpayer data block starts at id 7.
            AddPodatnikData2019(page, "Podatnik", 7, 106, (int)yy, h_skok, 460, 182);

            // The counter restarts at 19. Rows 19–25 and 26–32 use seven of the nine column
            // positions, skipping x and x5.
            pp = 19;
            yy = 954 + 6;
			h_skok = (float)(57);

            float x = 210;
            float x1 = 293;
            float x2 = 387;
            float x3 = 482;
            float x4 = 577;
            float x5 = 672;
            float x6 = 765;
            float x7 = 861;
            float x8 = 958;
            float lw0 = 76;

			f = page.AddCurrencyField($"{pp++}", new RectangleF(x1, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x2, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x3, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x4, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x6, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x7, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x8, yy, w1, 26));

			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x1, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x2, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x3, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x4, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x6, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x7, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x8, yy, w1, 26));

			// Next come fields 33–35 and 36–37, then two full nine-column rows, 38–46 and 47–55.
			yy += 68;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x3, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x5, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x8, yy, w1, 26));

			yy += h_skok + 30;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, lw0, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x8, yy, w1, 26));

			yy += h_skok + 10;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, lw0, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x1, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x2, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x3, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x4, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x5, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x6, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x7, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x8, yy, w1, 26));

            yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, lw0, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x1, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x2, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x3, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x4, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x5, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x6, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x7, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x8, yy, w1, 26));

			// Two rows of percentage fields, 56–63 and 64–71, in narrower boxes.
			yy += 98;
            w = 70;
			f = page.AddPercentField($"{pp++}", new RectangleF(x, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x1, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x2, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x3, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x4, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x5, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x6, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x7, yy, w, 26));

			yy += 95;
			f = page.AddPercentField($"{pp++}", new RectangleF(x, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x1, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x2, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x3, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x4, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x5, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x6, yy, w, 26));
			f = page.AddPercentField($"{pp++}", new RectangleF(x7, yy, w, 26));

			m_pages.Add(page);


			// Page two is a single column: 72–80 currency, then 81–88, then 89–97 as short
			// currency.
			page = new Page(this, empr++, this.Context);
            x = 858;
            w = 235;
			yy = 182;
			h_skok = (float)(44.6);
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += 74;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok + 28;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			// The row step widens to 46.6 for fields 81–88 and returns to 44.6 for 89–97.
			h_skok += 2;
			yy += 97;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += 98;
			h_skok = (float)(44.6);
			w -= 6;
			f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			yy += h_skok;
			f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));

			m_pages.Add(page);
			// Page three continues at 98: fields 98–99, a row 100–107, a column 108–117, then 118,
			// an optional year field 119, and 120.
			page = new Page(this, empr++, this.Context);
            yy = 97;
			x += 2;
			f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
			f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy + h_skok, w, 26));
            w = 120;
            yy += 138;
            f = page.AddCurrencyField($"{pp++}", new RectangleF(100, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(227, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(352, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(478, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(604, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(730, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(857, yy, w, 26));
			f = page.AddCurrencyField($"{pp++}", new RectangleF(982, yy, w - 3, 26));
            w = 238;
            h_skok = (float)46.6;
            yy += h_skok;
            f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy += h_skok;
            f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy += h_skok;
            f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy += h_skok;
            f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy += h_skok;
            f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy += 93;
            f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy += h_skok;
            f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy += h_skok;
            f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy += h_skok;
            f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy += h_skok;
            f = page.AddCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy = 841;
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy += h_skok;
            f = page.AddYearField($"{pp++}", new RectangleF(706, yy, 118, 26)); f.Attribute = Field.FieldAttribute.NotRequired;
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy = 989;
            f = page.AddCheckedField("121.1", new RectangleF(225, yy, 15, 15));
            f = page.AddCheckedField("121.2", new RectangleF(549, yy, 15, 15));
            // Option 121.3 starts checked, so a new document already satisfies its exclusive
            // group.
            f = page.AddCheckedField("121.3", new RectangleF(897, yy, 15, 15)); f.SetValue(true);
            yy = 1090;
            // Fields 122–124 get fixed ids; 123 and 124 carry the tags read elsewhere under those
            // names.
            pp = 122;
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy += h_skok - 3;
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26)); f.Tag = "pit.tax";
            yy += h_skok - 2;
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26)); f.Tag = "pit.nadplata";
            m_pages.Add(page);

            // Page four holds 125–130, 131–135, 136 and 137; AddOppTable then continues from 138
            // and advances pp and yy by reference.
            page = new Page(this, empr++, this.Context);
            yy = 274;
            x1 = 268;
            x2 = 407;
            x3 = 546;
            x4 = 686;
            x5 = 825;
            x6 = 964;
            w = 115;
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x1, yy, w, 26));
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x2, yy, w, 26));
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x3, yy, w, 26));
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x4, yy, w, 26));
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x5, yy, w, 26));
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x6, yy, w, 26));
            yy += 72;
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x1, yy, w, 26));
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x2, yy, w, 26));
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x3, yy, w, 26));
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x4, yy, w, 26));
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x5, yy, w, 26));
            yy += h_skok - 1;
            w = 250;
            x = 830;
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));
            yy += h_skok;
            f = page.AddShortCurrencyField($"{pp++}", new RectangleF(x, yy, w, 26));

            x = 104;
            yy = 564;
            AddOppTable(page, f, ref pp, ref yy, ref x, 128, 46, 8, 10, 810, 830, 980, 165);

            yy = 857;
            w = 65;
            // These four read-only number fields take their ids from wherever pp ends after the
            // table.
            f = page.AddNumberField($"{pp++}", new RectangleF(118, yy, w, 26)); f.Attribute = Field.FieldAttribute.ReadOnly;
            f = page.AddNumberField($"{pp++}", new RectangleF(234, yy, w, 26)); f.Attribute = Field.FieldAttribute.ReadOnly;
            f = page.AddNumberField($"{pp++}", new RectangleF(360, yy, w, 26)); f.Attribute = Field.FieldAttribute.ReadOnly;
            f = page.AddNumberField($"{pp++}", new RectangleF(483, yy, w, 26)); f.Attribute = Field.FieldAttribute.ReadOnly;

            yy += 5;
			// From here on the fields use fixed string ids, and pp is set to 153 for the account
			// block.
			f = page.AddCheckedField("147.1", new Rectangle(719, (int)yy, 15, 15));
			f = page.AddCheckedField("147.2", new Rectangle(859, (int)yy, 15, 15));
            yy += 72;
			f = page.AddCheckedField("148.1", new RectangleF(136, yy, 15, 15));
			f = page.AddCheckedField("148.2", new RectangleF(241, yy, 15, 15));
			f = page.AddCheckedField("148.3", new RectangleF(345, yy, 15, 15));
			yy -= 15;
			f = page.AddTextField("149", new RectangleF(474, yy, 590, 40));
			yy += 58;
			f = page.AddNumberField("150", new RectangleF(105, yy, 960, 26));
			yy += 97;
			f = page.AddCheckedField("151", new RectangleF(570, yy, 15, 15));
			yy += 88;
			f = page.AddCheckedField("152.1", new RectangleF(137, yy, 15, 15));
			yy += 30;
			f = page.AddCheckedField("152.2", new RectangleF(137, yy, 15, 15));
			yy += 120;

			pp = 153;
            AddRachunekOsobisty(page, f, ref pp, ref yy, 20);
            m_pages.Add(page);

            // The fifth page gets no fields.
            page = new Page(this, empr++, this.Context);
            m_pages.Add(page);

			// The read-only ranges cover the computed fields and the fields filled from children
			// (26–31). Fields 72–74, 108, 110, 111, 113 and 114 remain editable.
			SetFieldAttribute(25, 32, Field.FieldAttribute.ReadOnly);
			SetFieldAttribute(38, 46, Field.FieldAttribute.ReadOnly);
			SetFieldAttribute(55, 71, Field.FieldAttribute.ReadOnly);
			SetFieldAttribute(81, 97, Field.FieldAttribute.ReadOnly);
			SetFieldAttribute(100, 107, Field.FieldAttribute.ReadOnly);

			string[] fieldId = { "35", "37", "75", "76", "77", "78", "79", "80", "99", "109", "112", "115", "116", "117", "118", "123", "124", "136" };
			SetReadOnlyFieldAttribute(fieldId);

			System.Collections.Generic.List<string> list1 = new System.Collections.Generic.List<string>();
			System.Collections.Generic.List<string> list2 = new System.Collections.Generic.List<string>();
			AddingSumator(list1, list2);

            // Attaches the tax office picker to field 5.
            AddUrzedySkarboweButton("5");
		}

    }
}
