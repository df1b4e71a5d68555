/*
 * Describes the PIT-IP attachment: its PDF form, its two pages of fields at fixed positions, and
 * the values it derives and passes on. DocumentNew creates the fields in order, naming most of
 * them by a running counter. Validate first fills the computed fields in this document. It then
 * copies selected results into a PitO document and a PitWyliczPRyczSamoch document kept for the
 * same Podatnik flag, and into the master document chosen by its type. Only after that does it run
 * the base validation.
 */
using System.Drawing;
using Pit.Types;
using PitScan.Business;

namespace Pity.Base.Documents
{
  public class PIT_IP_Document : Document
  {
    public PIT_IP_Document(Documents docs, bool bPodatnik, ContextApp context) : base(docs, bPodatnik, context)
    {
      m_pdfName = "Pdf\\pit-ip.pdf";
      m_docType = DocType.PitIP;
    }

    public override void Validate(PageField pf, bool validate_main = true)
    {
      Document doc = this;

      // Worked example: field 23 = 1000.00 gives field 26 = 20.00; a field 22 of 50.00 then gives
      // 27 = 30.00 and 28 = 0.00.
      doc["26"] = 0.02m * doc["23"];
      // Fields 27 and 28 hold the two opposite differences of 22 and 26. A field keeps no negative
      // value, so at most one of them is non-zero.
      doc["27"] = doc["22"] - doc["26"];
      doc["28"] = doc["26"] - doc["22"];
      // Field 28 must already be set above, because it feeds this total, and 34 below depends on
      // this result.
      doc["33"] = doc["20"] + doc["28"] - doc["29"] - doc["31"];
      // Worked example: field 33 = 200.00 gives field 34 = 10.00.
      doc["34"] = 0.05m * doc["33"];

      // Looks up the first PitO document with the same Podatnik flag, if one exists. It receives
      // field 21 and is revalidated straight away, so its own derived values follow the new input.
      Document docDisability = m_documents.GetFirstDocument(DocType.PitO, Podatnik);
      if (docDisability != null)
      {
        docDisability["26"] = this["21"];
        docDisability.Validate(null, true);
      }

      // This document gets field 24 but is not revalidated here.
      Document docCars = m_documents.GetFirstDocument(DocType.PitWyliczPRyczSamoch, Podatnik);
      if (docCars != null)
      {
        docCars["18"] = this["24"];
      }

      // m_masterDocument is read without a null check, so this method expects a master document to
      // be attached. Any master type other than Pit37 or Pit28 receives nothing.
      switch (m_masterDocument.DocType)
      {
        case DocType.Pit37:
        // For Pit37 the taxpayer and the spouse write to separate master fields (181/183/361
        // against 182/184/362), so the two attachments do not overwrite each other. Pit28 has a
        // single set of fields.
        if (Podatnik)
        {
          m_masterDocument["181"] = this["30"];
          m_masterDocument["183"] = this["32"];
          m_masterDocument["361"] = this["34"];
        }
        else
        {
          m_masterDocument["182"] = this["30"];
          m_masterDocument["184"] = this["32"];
          m_masterDocument["362"] = this["34"];
        }
        break;
        case DocType.Pit28:
        m_masterDocument["30"] = this["32"];
        m_masterDocument["118"] = this["34"];
        break;
      }

      // The base validation runs with true whatever validate_main was, and only after every copy
      // above has been made.
      base.Validate(pf, true);
    }

    protected override void DisplayWarningMessages()
    {
      base.DisplayWarningMessages();
    }

    #region DocumentNew
    public override void DocumentNew()
    {
      int pageNo = 0;
      // Starts at 5 because fields 1 and 4 are named explicitly. AddShortPodatnikData2018 advances
      // the counter by ref. The trailing //18 to //44 comments give the expected names, and they
      // hold only if that call leaves kName at 18.
      int kName = 5; // k_xx  
      string nazwa = Podatnik ? "Podatnik" : "Małżonek";

      Page p = new Page(this, pageNo++, Context);
      p.AddNipField("1", new Rectangle(183, 90, 301, 26)).Tag = $"{nazwa}.Nip";
      p.AddYearField("4", new Rectangle(560, 277, 124, 26));
      AddShortPodatnikData2018(p, nazwa, ref kName, 115, 434, 310, 310, 250);

      // The first column of short currency fields sits at x = 904, with rows 48 apart.
      float x = 904, y = 598, w = 150, cy = 48;
      p.AddShortCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //18
      y += cy;
      p.AddShortCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //19
      y += cy;
      p.AddShortCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //20
      y += cy;
      p.AddShortCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //21
      y += cy;
      p.AddShortCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //22
      y += cy;
      p.AddShortCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //23
      y += cy;
      p.AddShortCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //24
      // Field 25 sits one unit higher than the regular 48 spacing would place it.
      y += cy - 1;
      p.AddShortCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //25
      y += cy;
      p.AddShortCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //26
      // The checkbox has its own fixed position and leaves y unchanged for the next block.
      p.AddCheckedField($"{kName++}", new RectangleF(572f, 1113f, 15, 15)); //27
      // The second block on page 1 moves to a wider column, x = 890 and width 200.
      y = 1153;
      w = 200;
      x = 890;
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //28
      y += cy;
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //29
      y += cy;
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //30
      y += cy;
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //31
      y += cy;
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //32

      m_pages.Add(p);

      //************************ str 2 *****************

      p = new Page(this, pageNo++, Context);
      // Page 2 restarts y, but it keeps the x = 890 and w = 200 set on page 1.
      y = 198;
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //33
      y += cy;
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //34
      y += cy + 60;
      // The year field sits 200 units left of the column, on the same row as the currency field
      // that follows it.
      p.AddYearFieldNoValid($"{kName++}", new RectangleF(x - 200, y, 120, 26)); //35
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //36
      x = 750;
      w = 340;
      y += cy;
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //37
      y += cy;
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //38

      x = 870;
      w = 220;
      y += 125;
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //39
      y += cy;
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //40
      y += cy;
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //41
      y += cy;
      p.AddCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //42
      y += cy + 65;
      p.AddShortCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //43
      y += cy + 10;
      p.AddShortCurrencyField($"{kName++}", new RectangleF(x, y, w, 26)); //44

      m_pages.Add(p);

      // These are exactly the fields that Validate computes, so they are locked against user
      // input.
      string[] fieldList = { "26", "27", "28", "33", "34" };
      SetReadOnlyFieldAttribute(fieldList);
    }
    #endregion DocumentNew
  }
}
