/*
 * Describes the PIT-OP form: one PDF page holding a NIP/PESEL field, a reference number, a
 * read-only year, a tax office field with a picker button, short taxpayer data and four fields
 * tagged opp. The constructor also sets the korekta_exist and short_podatnik_name flags.
 * DocumentNew sets the initial value of field 9 from RandomOpp. Validate reports an error when
 * field 9 is empty.
 */
using System;
using System.Drawing;
using Pit.Types;
using PitScan.Business;

namespace Pity.Base.Documents
{
  public class PIT_OP_Document : Document
  {
    public PIT_OP_Document(Documents docs, bool bPodatnik, ContextApp context) : base(docs, bPodatnik, context)
    {
      m_pdfName = "Pdf\\pit-op.pdf";
      m_docType = DocType.PitOP;
      korekta_exist = false;
      short_podatnik_name = true;
    }

    protected override void DisplayWarningMessages()
    {
      base.DisplayWarningMessages();
    }

    #region DocumentNew
    public override void DocumentNew()
    {
      int pageNo = 0;
      int kName = 5; // k_xx  
      PageField f;
      float zz = 438;

      Page p = new Page(this, pageNo++, Context);
      f = p.AddNipPeselField("1", new Rectangle(165, 95, 325, 26));
      f.Tag = "Podatnik.Nip";
      f = p.AddNrRefField("2", new Rectangle(656, 95, 260, 26));

      zz = 277;
      f = p.AddYearField("4", new Rectangle(530, (int)zz, 115, 26)); //pole na formatke
      f.Tag = "Tax.Year";
      f.Attribute = Field.FieldAttribute.ReadOnly;

      zz += 222;
      f = p.AddUSTextField("5", new Rectangle(90, (int)zz, 985, 26));

      zz += 100;
      AddShortPodatnikData(p, ref kName, 73, (int)zz);

      //******************* OP ******************        
      zz += 141;
      // Fields 9 to 12 are named explicitly, so the kName value returned by AddShortPodatnikData
      // is not used.
      f = p.AddOppField("9", new RectangleF(120, zz, 370, 26), Field.FieldAttribute.Normal);
      f.Tag = "opp.krs";
      AddWybierz(f);

      zz += 121;
      f = p.AddOppFieldPro("10", new RectangleF(100, zz, 830, 26));
      f.Tag = "opp.cel_szczeg";

      f = p.AddCheckedField("11", new Rectangle(963, (int)zz, 15, 15));
      f.Tag = "opp.zgoda";

      zz += 45;
      f = p.AddTextField("12", new RectangleF(100, zz, 1020, 26));
      f.Tag = "opp.info";

      m_pages.Add(p);

      AddUrzedySkarboweButton("5");

      string pesel = String.Empty;
      // RandomOpp fills the local variable by ref from the given literal, and the result becomes
      // field 9's initial value.
      RandomOpp(ref pesel, "0000448963");
      this.GetField("9").SetValue(pesel);
    }    
    #endregion DocumentNew

    public override void Validate(PageField pf, bool validate_main=true)
    {
      // The error does not stop processing, and the base validation still runs afterwards.
      if (String.IsNullOrEmpty(this.ToString("9")))
      {
        UpdateErrorMessage( WarningType.Error, "9", "Należy uzupełnić numer KRS" );
      }
      base.Validate( pf, true );
    }
  }
}
