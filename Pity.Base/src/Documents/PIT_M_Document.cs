/*
 * Describes the PIT-M attachment: one PDF page with identity data, two income tables built from a
 * shared visibility mask, and final totals. DocumentNew creates the fields, and the running
 * counter kName numbers the table cells 6 to 27 and then 28 to 49. Validate computes each row's
 * difference columns, the column totals, halves of the second table's totals and the combined
 * results. When a Pit37 master is attached, it copies the results into it. DisplayWarningMessages
 * flags an empty input in the first column when a later field in the same row is filled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Pit.Types;
using PitScan.Business;

namespace Pity.Base.Documents
{
  public class PIT_M_Document : Document
  {
    public PIT_M_Document(Documents docs, bool bPodatnik, ContextApp context) : base(docs, bPodatnik, context)
    {
      m_pdfName = "Pdf\\pit-M.pdf";
      m_docType = DocType.PitM;
    }

    protected override void DisplayWarningMessages()
    {
      base.DisplayWarningMessages();
      UpdateErrorMessage(WarningType.None, "6", "");
      // The listed fields are the first-column inputs of every row in both tables.
      if (IsAllEmpty(new string[] { "6", "9", "14", "19", "28", "31", "36", "41" }))
      {
        UpdateErrorMessage(WarningType.MainDocError, "6", "Nie wypełniono żadnych danych – zweryfikuj zasadność złożenia załącznika PIT-M");
      }
      // Each block below pairs a row's last column with its first column: 8→6, 13→9, 18→14, 23→19,
      // 30→28, 35→31, 40→36, 45→41. The block clears the old message on the first-column field,
      // then sets an Error there if the last column has a value while the first is empty.
      PageField pole = GetField("8");
      UpdateErrorMessage(WarningType.None, "6", "");
      if (!pole.IsEmpty())
      {
        pole = GetField("6");
        if (pole.IsEmpty())
        {
          UpdateErrorMessage(WarningType.Error, pole.Name, "Należy wpisać kwotę dochodu w pozycji 6");
        }
      }

      pole = GetField("13");
      UpdateErrorMessage(WarningType.None, "9", "");
      if (!pole.IsEmpty())
      {
        pole = GetField("9");
        if (pole.IsEmpty())
        {
          UpdateErrorMessage(WarningType.Error, pole.Name, "Należy wpisać kwotę dochodu w pozycji 9");
        }
      }

      pole = GetField("18");
      UpdateErrorMessage(WarningType.None, "14", "");
      if (!pole.IsEmpty())
      {
        pole = GetField("14");
        if (pole.IsEmpty())
        {
          UpdateErrorMessage(WarningType.Error, pole.Name, "Należy wpisać kwotę dochodu w pozycji 14");
        }
      }

      pole = GetField("23");
      UpdateErrorMessage(WarningType.None, "19", "");
      if (!pole.IsEmpty())
      {
        pole = GetField("19");
        if (pole.IsEmpty())
        {
          UpdateErrorMessage(WarningType.Error, pole.Name, "Należy wpisać kwotę dochodu w pozycji 19");
        }
      }

      pole = GetField("30");
      UpdateErrorMessage(WarningType.None, "28", "");
      if (!pole.IsEmpty())
      {
        pole = GetField("28");
        if (pole.IsEmpty())
        {
          UpdateErrorMessage(WarningType.Error, pole.Name, "Należy wpisać kwotę dochodu w pozycji 28");
        }
      }

      pole = GetField("35");
      UpdateErrorMessage(WarningType.None, "31", "");
      if (!pole.IsEmpty())
      {
        pole = GetField("31");
        if (pole.IsEmpty())
        {
          UpdateErrorMessage(WarningType.Error, pole.Name, "Należy wpisać kwotę dochodu w pozycji 31");
        }
      }

      pole = GetField("40");
      UpdateErrorMessage(WarningType.None, "36", "");
      if (!pole.IsEmpty())
      {
        pole = GetField("36");
        if (pole.IsEmpty())
        {
          UpdateErrorMessage(WarningType.Error, pole.Name, "Należy wpisać kwotę dochodu w pozycji 36");
        }
      }

      pole = GetField("45");
      UpdateErrorMessage(WarningType.None, "41", "");
      if (!pole.IsEmpty())
      {
        pole = GetField("41");
        if (pole.IsEmpty())
        {
          UpdateErrorMessage(WarningType.Error, pole.Name, "Należy wpisać kwotę dochodu w pozycji 41");
        }
      }
    }

    public override void Validate(PageField pf, bool validate_main)
    {
      Document doc = this;

      // Rows 6 and 28 have no column of deductions, so their result simply copies the input.
      doc["7"] = doc["6"];
      // Fields 11/16/21 and 12/17/22 hold opposite differences of the same pair. Example: 9 = 100
      // and 10 = 30 give 11 = 70 and 12 = -70 as computed here.
      doc["11"] = doc["9"] - doc["10"];
      doc["16"] = doc["14"] - doc["15"];
      doc["21"] = doc["19"] - doc["20"];

      doc["12"] = doc["10"] - doc["9"];
      doc["17"] = doc["15"] - doc["14"];
      doc["22"] = doc["20"] - doc["19"];

      // The totals row must come after the row results above, because 26 sums 7, 11, 16 and 21.
      doc["24"] = doc["6"] + doc["9"] + doc["14"] + doc["19"];
      doc["25"] = doc["10"] + doc["15"] + doc["20"];
      doc["26"] = doc["7"] + doc["11"] + doc["16"] + doc["21"];
      doc["27"] = doc["8"] + doc["13"] + doc["18"] + doc["23"];
      doc["29"] = doc["28"];

      doc["33"] = doc["31"] - doc["32"];
      doc["38"] = doc["36"] - doc["37"];
      doc["43"] = doc["41"] - doc["42"];
      doc["34"] = doc["32"] - doc["31"];
      doc["39"] = doc["37"] - doc["36"];
      doc["44"] = doc["42"] - doc["41"];
      // The second table mirrors the first: 46 to 49 total its columns from the row values set
      // just above.
      doc["46"] = doc["28"] + doc["31"] + doc["36"] + doc["41"];
      doc["47"] = doc["32"] + doc["37"] + doc["42"];
      doc["48"] = doc["29"] + doc["33"] + doc["38"] + doc["43"];
      doc["49"] = doc["30"] + doc["35"] + doc["40"] + doc["45"];
      // Worked example: 48 = 1000.00 gives 50 = 500.00, and with 26 = 300.00 field 52 becomes
      // 800.00.
      doc["50"] = doc["48"] / 2;
      doc["51"] = doc["49"] / 2;
      doc["52"] = doc["26"] + doc["50"];
      doc["53"] = doc["27"] + doc["51"];

      Document docMaster = null;
      if (m_masterDocument != null)
      {
        docMaster = m_masterDocument;
        switch (m_masterDocument.DocType)
        {
          case DocType.Pit37:
          // The taxpayer branch also sets 178 and 180 to zero. Those are the master fields the
          // spouse branch writes.
          if (Podatnik)
          {
            docMaster["177"] = doc["52"];
            docMaster["179"] = doc["53"];
            docMaster["178"] = Decimal.Zero;
            docMaster["180"] = Decimal.Zero;
          }
          else
          {
            docMaster["178"] = doc["52"];
            docMaster["180"] = doc["53"];
          }
          break;
        }

        // validate_main decides only whether the master is revalidated. The base validation below
        // always receives true.
        if (validate_main)
        {
          docMaster.Validate(null, true);
        }
      }

      base.Validate(pf, true);
    }

    #region DocumentNew
    public override void DocumentNew()
    {
      int pageNo = 0;
      float cy = 46.6f;
      int kName = 3; // k_xx
      int cell = 0;
      float yy = 534;
      // The mask holds 25 entries, five per table row, and both tables use it. A 1 creates a field
      // and takes the next name, while a 0 leaves a gap and uses no name. Row 1 therefore has
      // three fields and the last row four.
      int[] bVisible = { 1, 0, 1, 0, 1,
                         1, 1, 1, 1, 1,
                         1, 1, 1, 1, 1,
                         1, 1, 1, 1, 1,
                         1, 1, 1, 0, 1 };

      Page p;

      p = new Page(this, pageNo++, Context);
      p.AddNipPeselField("1", new Rectangle(170, 89, 329, 26));
      p.AddYearField("2", new Rectangle(638, 270, 124, 26)).Attribute = Field.FieldAttribute.ReadOnly;
      AddShortPodatnikData(p, ref kName, 107, 412);

      //****************************************
      cell = 0;
      yy = 686;
      // cell is reset before each table because AddTable advances it by 25. kName is not reset, so
      // the second table continues the numbering.
      AddTable(p, ref kName, ref cell, yy, cy, bVisible);

      //****************************************
      yy += 400;
      cell = 0;
      AddTable(p, ref kName, ref cell, yy, cy, bVisible);

      //****************************************
      p.AddCurrencyField("50", new Rectangle(644, 1319, 142, 26));
      p.AddShortCurrencyField("51", new Rectangle(955, 1319, 142, 26));

      yy += 347;
      p.AddCurrencyField("52", new RectangleF(688, yy, 200, 26));
      p.AddCurrencyField("53", new RectangleF(898, yy, 200, 26));

      m_pages.Add(p);

      // Fields 24 to 27 are the totals row of the first table, which Validate computes.
      SetFieldAttribute(24, 27, Field.FieldAttribute.ReadOnly);
      // Only the left list receives field names, and the right list is passed empty.
      List<string> bSumLeft=new List<string>();
      bSumLeft.Add("6");
      bSumLeft.Add("8");
      bSumLeft.Add("9");
      bSumLeft.Add("11");
      bSumLeft.Add("13");
      bSumLeft.Add("14");
      bSumLeft.Add("15");
      bSumLeft.Add("18");
      bSumLeft.Add("19");
      bSumLeft.Add("20");
      bSumLeft.Add("23");
      List<string> bSumRight=new List<string>();

      AddingSumator(bSumLeft, bSumRight);
      SetNipTag();
    }
    
    /// <summary>
    /// Builds five rows of up to five cells, reading the mask through cell and naming fields
    /// through kName. Both counters are passed by ref so the caller can continue from where this
    /// call stops. The third and fourth columns are read-only.
    /// </summary>
    private static void AddTable(Page p, ref int kName, ref int cell, float y, float cy, int[] bVisible)
    {
      for (int i = 0; i < 5; i++)
      {
        string fName = "";
        if (bVisible[cell++] > 0)
        {
          fName = String.Format("{0}", kName++);
          // With a mask value of 1 the last term adds nothing. Example: y = 686 and row i = 2 give
          // 686 + 93.2 = 779.2, which the cast turns into 779.
          float yy = (float)y + cy * i + cy * (bVisible[cell - 1] - 1);
          p.AddCurrencyField(fName, new Rectangle(353, (int)yy, 142, 26));
        }

        if (bVisible[cell++] > 0)
        {
          fName = String.Format("{0}", kName++);
          float yy = (float)y + cy * i + cy * (bVisible[cell - 1] - 1);
          p.AddCurrencyField(fName, new Rectangle(506, (int)yy, 133, 26));
        }

        if (bVisible[cell++] > 0)
        {
          fName = String.Format("{0}", kName++);
          float yy = (float)y + cy * i + cy * (bVisible[cell - 1] - 1);
          p.AddCurrencyField(fName, new Rectangle(647, (int)yy, 142, 26)).Attribute = Field.FieldAttribute.ReadOnly;
        }

        if (bVisible[cell++] > 0)
        {
          fName = String.Format("{0}", kName++);
          float yy = (float)y + cy * i + cy * (bVisible[cell - 1] - 1);
          p.AddCurrencyField(fName, new Rectangle(802, (int)yy, 142, 26)).Attribute = Field.FieldAttribute.ReadOnly;
        }

        if (bVisible[cell++] > 0)
        {
          fName = String.Format("{0}", kName++);
          float yy = (float)y + cy * i + cy * (bVisible[cell - 1] - 1);
          p.AddShortCurrencyField(fName, new Rectangle(955, (int)yy, 142, 26));
        }
      }
    }    
    #endregion DocumentNew
  }
}
