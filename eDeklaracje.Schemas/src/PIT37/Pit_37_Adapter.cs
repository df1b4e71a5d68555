
/*
 * Converts a filled-in PIT-37 form document into a Deklaracja object tree and serializes it to
 * bytes with GetBuffer. SerializeDocument fills the header, the taxpayer, an optional spouse and
 * the numbered detail positions, then optional attachments. The static helpers in this class
 * resolve the tax office code, a person's NIP or PESEL identifier, a residence address and a
 * country code. Attachments are requested only when docCount is above one and are built by
 * Pit_D_Adapter, Pit_2K_Adapter and Pit_O_Adapter. Serialization stops with an exception if no tax
 * office code can be resolved.
 */
using Pit.Types;

using Pity;
using Pity.Base.Documents;

using System;

namespace eDeklaracje.Schemas.PIT37
{
  public class Pit_37_Adapter : AdapterCore
  {
    /// <summary>
    /// When sign is false, authorization data built from kwota is added. When docCount is above
    /// one, attachments are built from the child documents.
    /// </summary>
    public override byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign)
    {
      Deklaracja e = new Deklaracja()
      {
        Naglowek = new TNaglowek()
      };

      // The submission purpose starts at 1 and is changed to 2 only when the document is a
      // correction.
      e.Naglowek.CelZlozenia = new TNaglowekCelZlozenia()
      {
        Value = 1
      };

      if (doc.IsKorekta())
      {
        e.Naglowek.CelZlozenia.Value = 2;

        // The detail section is created early here because the correction reason P_11 lives in it;
        // the null check further down reuses this instance instead of replacing it.
        if (e.PozycjeSzczegolowe == null)
        {
          e.PozycjeSzczegolowe = new PozycjeSzczegolowe();
        }

        // The two options are mutually exclusive and 11.1 wins if both are set. If neither is set,
        // P_11 keeps its value and P_11Specified is true only when that value is above zero.
        if (doc.ToBool("11.1"))
        {
          e.PozycjeSzczegolowe.P_11 = 1;
        }
        else if (doc.ToBool("11.2"))
        {
          e.PozycjeSzczegolowe.P_11 = 2;
        }

        e.PozycjeSzczegolowe.P_11Specified = e.PozycjeSzczegolowe.P_11 > 0;
      }

      e.Naglowek.WariantFormularza = 26;

      // GetUsCode returns null when no TKodUS member matches. Throwing here aborts the whole
      // serialization with a message that asks the user to pick the tax office again.
      TKodUS? ktkodUs = GetUsCode(doc);

      if (ktkodUs != null)
      {
        e.Naglowek.KodUrzedu = ktkodUs.Value;
      }
      else
      {
        throw new Exception("Błąd pobierania urzędu skarbowego.\nWybierz jeszcze raz urząd skarbowy i spróbuj ponownie.");
      }

      e.Naglowek.Rok = doc.GetTagField("Tax.Year").Value.ToString();
      e.Naglowek.KodFormularza = new TNaglowekKodFormularza()
      {
        Value = TKodFormularza.PIT37
      };

      e.Podmiot1 = new DeklaracjaPodmiot1()
      {
        OsobaFizyczna = GetIdentyfikatorOsobyFizycznej1("Podatnik", doc),
        AdresZamieszkania = GetOsobaFizycznaAdresZamieszkania("Podatnik", doc)
      };

      if (e.PozycjeSzczegolowe == null)
      {
        e.PozycjeSzczegolowe = new PozycjeSzczegolowe();
      }

      // The enum's numeric value is cast first to int and then to sbyte, so P_6 carries the raw
      // member number.
      e.PozycjeSzczegolowe.P_6 = (sbyte)(int)doc.SposobRozliczenia;

      // The field value is unboxed directly to bool. A value of another type throws
      // InvalidCastException, and a null value throws NullReferenceException.
      if ((bool)doc.GetField("7").Value)
      {
        e.PozycjeSzczegolowe.P_7 = 1;
        e.PozycjeSzczegolowe.P_7Specified = true;
      }

      if ((bool)doc.GetField("8").Value)
      {
        e.PozycjeSzczegolowe.P_8 = 1;
        e.PozycjeSzczegolowe.P_8Specified = true;
      }

      // The spouse is added only for joint filing. The second address helper is used because
      // Podmiot2 takes a different address type than Podmiot1.
      if (doc.IsRazem)
      {
        DeklaracjaPodmiot2 t = new DeklaracjaPodmiot2()
        {
          OsobaFizyczna = GetIdentyfikatorOsobyFizycznej1("Malzonek", doc),
          AdresZamieszkania = GetOsobaFizycznaAdresZamieszkania2("Malzonek", doc)
        };

        e.Podmiot2 = t;
      }

      // Positions 36 to 122 inclusive, 87 in all, are copied one by one through the shared
      // SetFieldValue helper.
      for (int i = 36; i <= 122; i++)
      {
        SetFieldValue(doc, e.PozycjeSzczegolowe, i);
      }

      // Positions 123 and 124 share a single choice element. P_123 is written first and is
      // replaced by P_124 only when 124 is positive. For example, 123 = 500 and 124 = 0 gives
      // P_123 "500", while 124 = 200 gives P_124 "200" and 123 is dropped.
      decimal res = doc.ToDecimal("123");

      decimal wynik1 = doc.ToDecimal("124");
      e.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_123;
      e.PozycjeSzczegolowe.Item = res.ToString();

      if (wynik1 > 0.00m)
      {
        e.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_124;
        e.PozycjeSzczegolowe.Item = wynik1.ToString();
      }

      // Positions 125 to 128 are optional and are emitted only when positive; zero or negative
      // amounts are left out.
      decimal result2 = doc.ToDecimal("125");

      if (result2 > 0.00m)
      {
        e.PozycjeSzczegolowe.P_125 = result2;
        e.PozycjeSzczegolowe.P_125Specified = true;
      }

      decimal result3 = doc.ToDecimal("126");

      if (result3 > 0.00m)
      {
        e.PozycjeSzczegolowe.P_126 = result3;
        e.PozycjeSzczegolowe.P_126Specified = true;
      }

      decimal result4 = doc.ToDecimal("127");

      if (result4 > 0.00m)
      {
        e.PozycjeSzczegolowe.P_127 = result4;
        e.PozycjeSzczegolowe.P_127Specified = true;
      }

      decimal result5 = doc.ToDecimal("128");

      if (result5 > 0.00m)
      {
        e.PozycjeSzczegolowe.P_128 = result5;
        e.PozycjeSzczegolowe.P_128Specified = true;
      }

      // Unlike the neighbouring amounts, 129 and 130 are always assigned, even when zero.
      e.PozycjeSzczegolowe.P_129 = doc.ToDecimal("129");
      e.PozycjeSzczegolowe.P_130 = doc.ToDecimal("130");

      res = doc.ToDecimal("131");

      if (res > 0.00m)
      {
        e.PozycjeSzczegolowe.P_131 = res;
        e.PozycjeSzczegolowe.P_131Specified = true;
      }

      // A non-empty position 132 gates positions 133 to 136. Once 132 is present, 133 is always
      // marked as specified, even when its amount is zero.
      string result6 = doc.ToString("132");

      if (!string.IsNullOrEmpty(result6))
      {
        e.PozycjeSzczegolowe.P_132 = result6;

        e.PozycjeSzczegolowe.P_133 = doc.ToDecimal("133");
        e.PozycjeSzczegolowe.P_133Specified = true;

        string result7 = doc.ToString("134");

        if (!string.IsNullOrEmpty(result7))
        {
          e.PozycjeSzczegolowe.P_134 = result7;
        }

        if (doc.ToBool("135"))
        {
          e.PozycjeSzczegolowe.P_135 = 1;
          e.PozycjeSzczegolowe.P_135Specified = true;
        }

        string result8 = doc.ToString("136");

        if (!string.IsNullOrEmpty(result8))
        {
          e.PozycjeSzczegolowe.P_136 = result8;
        }
      }

      // Any positive value in 137 is reduced to the flag value 1.
      sbyte wynik = doc.ToByte("137");

      if (wynik > 0)
      {
        e.PozycjeSzczegolowe.P_137 = 1;
        e.PozycjeSzczegolowe.P_137Specified = true;
      }

      // These two lists run in parallel: the entry at index i of Itemch names the element for the
      // entry at index i of Items. They must always be added to in pairs, and the order of the
      // additions is the order of the output elements.
      System.Collections.Generic.List<ItemsChoiceType> Itemch = new System.Collections.Generic.List<ItemsChoiceType>();
      System.Collections.Generic.List<object> Items = new System.Collections.Generic.List<object>();

      wynik = doc.ToByte("140");

      if (wynik > 0)
      {
        Itemch.Add(ItemsChoiceType.P_140);
        Items.Add(wynik);
      }

      wynik = doc.ToByte("139");

      if (wynik > 0)
      {
        Itemch.Add(ItemsChoiceType.P_139);
        Items.Add(wynik);
      }

      // In each group of options the first checked one wins, and its option number (1, 2 or 3) is
      // the written value.
      if (doc.ToBool("141.1"))
      {
        wynik = 1;
        Itemch.Add(ItemsChoiceType.P_141);
        Items.Add(wynik);
      }
      else if (doc.ToBool("141.2"))
      {
        wynik = 2;
        Itemch.Add(ItemsChoiceType.P_141);
        Items.Add(wynik);
      }

      if (doc.ToBool("142.1"))
      {
        wynik = 1;
        Itemch.Add(ItemsChoiceType.P_142);
        Items.Add(wynik);
      }
      else if (doc.ToBool("142.2"))
      {
        wynik = 2;
        Itemch.Add(ItemsChoiceType.P_142);
        Items.Add(wynik);
      }
      else if (doc.ToBool("142.3"))
      {
        wynik = 3;
        Itemch.Add(ItemsChoiceType.P_142);
        Items.Add(wynik);
      }

      string dat = doc.ToString("143");
      if (!string.IsNullOrEmpty(dat))
      {
        Itemch.Add(ItemsChoiceType.P_143);
        Items.Add(dat);
      }

      // The choice arrays are assigned only when at least one item was collected.
      if (Items.Count > 0)
      {
        e.PozycjeSzczegolowe.ItemsElementName = Itemch.ToArray();
        e.PozycjeSzczegolowe.Items = Items.ToArray();
      }

      if (doc.ToBool("144.1"))
      {
        e.PozycjeSzczegolowe.P_144_1 = 1;
        e.PozycjeSzczegolowe.P_144_1Specified = true;
      }

      if (doc.ToBool("144.2"))
      {
        e.PozycjeSzczegolowe.P_144_2 = 1;
        e.PozycjeSzczegolowe.P_144_2Specified = true;
      }

      // These positions are read through GetField(...).Value.ToString() rather than the ToString
      // helper used above.
      dat = doc.GetField("145").Value.ToString();
      if (!string.IsNullOrEmpty(dat))
      {
        e.PozycjeSzczegolowe.P_145 = dat;
      }

      dat = doc.GetField("146").Value.ToString();
      // The country name is compared in upper case against "POLSKA". For any other non-empty name,
      // the code is taken from the tag field named by TagField.Kraj, not from field 146 itself.
      if (!string.IsNullOrEmpty(dat) && dat.ToUpper() != "POLSKA")
      {
        e.PozycjeSzczegolowe.P_146A = GetKodKraju(doc, TagField.Kraj.ToString());
        e.PozycjeSzczegolowe.P_146ASpecified = true;
      }

      dat = doc.GetField("147.1").Value.ToString();
      if (!string.IsNullOrEmpty(dat))
      {
        e.PozycjeSzczegolowe.P_147_1 = dat;
      }

      dat = doc.GetField("147.2").Value.ToString();
      if (!string.IsNullOrEmpty(dat))
      {
        e.PozycjeSzczegolowe.P_147_2 = dat;
      }

      if (doc.ToBool("148.1"))
      {
        e.PozycjeSzczegolowe.P_148_1 = 1;
        e.PozycjeSzczegolowe.P_148_1Specified = true;
      }

      if (doc.ToBool("148.2"))
      {
        e.PozycjeSzczegolowe.P_148_2 = 1;
        e.PozycjeSzczegolowe.P_148_2Specified = true;
      }

      e.Pouczenia = 1m;
      e.Oswiadczenie = 1m;

      // With sign true no authorization data is written.
      if (!sign)
      {
        e.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);
      }

      // The attachments container is created whenever docCount is above one, even if no matching
      // child documents turn up. Only the first PIT_D and PIT_2K child is used, while PIT_O
      // receives the whole list so that its totals span every document.
      if (docCount > 1)
      {
        e.Zalaczniki = new DeklaracjaZalaczniki();

        var listPitD = doc.GetChildDocuments(DocType.PIT_D);

        if (listPitD.Count > 0)
        {
          Zalacznik_PIT_D znpitD = Pit_D_Adapter.GetZalacznik_PIT_D(listPitD[0]);
          e.Zalaczniki.Zalacznik_PIT_D = znpitD;
        }

        var listPit2K = doc.GetChildDocuments(DocType.PIT_2K);

        if (listPit2K.Count > 0)
        {
          Zalacznik_PIT2K pit2k = Pit_2K_Adapter.GetZalacznik_PIT_2K(listPit2K[0]);
          e.Zalaczniki.Zalacznik_PIT2K = pit2k;
        }

        var listPitO = doc.GetChildDocuments(DocType.PIT_O);

        if (listPitO.Count > 0)
        {
          e.Zalaczniki.Zalacznik_PIT_O = Pit_O_Adapter.GetZalacznik_PIT_O(listPitO);
        }
      }

      return GetBuffer(e, typeof(Deklaracja));
    }

    /// <summary>
    /// The code comes from USKod after trimming. If that is empty, it falls back to the "pit.us"
    /// tag field, which must be a PageUSTextField; if that field is null, the value stays empty.
    /// Every TKodUS member is then scanned and compared as text through ConvertToString, and the
    /// first match is returned or null if none matches.
    /// </summary>
    public static TKodUS? GetUsCode(Document doc)
    {
      string value = doc.USKod.Trim();

      if (String.IsNullOrEmpty(value))
      {
        PageUSTextField field = (PageUSTextField)doc.GetTagField("pit.us");

        if (field != null)
        {
          value = field.GetKodUrzedu();
        }
      }

      foreach (TKodUS temp in (TKodUS[])Enum.GetValues(typeof(TKodUS)))
      {
        if (ConvertToString(temp) == value)
          return (TKodUS?)temp;
      }

      return null;
    }

    /// <summary>
    /// Whether the identifier is a NIP or a PESEL is decided by the role's ".Nip" field. Dashes are
    /// stripped, so "123-456-32-18" becomes "1234563218". The first name is read from the
    /// ".Surname" tag and the last name from the ".Name" tag.
    /// </summary>
    public static TIdentyfikatorOsobyFizycznej1 GetIdentyfikatorOsobyFizycznej1(string rola, Document doc)
    {
      TIdentyfikatorOsobyFizycznej1 result = new TIdentyfikatorOsobyFizycznej1();

      if (((PageNipPeselField)doc.GetTagField(rola + ".Nip")).IsNip())
      {
        result.ItemElementName = ItemChoiceType1.NIP;
      }
      else
      {
        result.ItemElementName = ItemChoiceType1.PESEL;
      }
      result.Item = doc.GetTagField(rola + ".Nip").Value.ToString().Replace("-", "");
      result.ImiePierwsze = doc.GetTagField(rola + ".Surname").Value.ToString();
      result.Nazwisko = doc.GetTagField(rola + ".Name").Value.ToString();
      result.DataUrodzenia = GetDate(doc.GetTagField(rola + ".BirdthDate").Value);

      return result;
    }

    /// <summary>
    /// Only a country code of exactly "PL" yields a Polish address with municipality, county and
    /// province, and with KodKraju fixed to PL. Any other code, including null or empty, yields a
    /// foreign address whose country comes from GetKodKraju. The flat number and the street are set
    /// only when non-empty.
    /// </summary>
    public static TOsobaFizyczna3AdresZamieszkania GetOsobaFizycznaAdresZamieszkania(string rola, Document doc)
    {
      TOsobaFizyczna3AdresZamieszkania result = new TOsobaFizyczna3AdresZamieszkania();

      string kraj = ((PageCountryField)doc.GetTagField(rola + ".Country")).GetCodeNumber(Context);

      if (!String.IsNullOrEmpty(kraj) && kraj == "PL")
      {
        TAdresPolski1 adres = new TAdresPolski1()
        {
          Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString(),
          Gmina = doc.GetTagField(rola + ".Gmina").Value.ToString(),
          KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString(),
          NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString()
        };

        string value = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
        if (!String.IsNullOrEmpty(value))
        {
          adres.NrLokalu = value;
        }

        adres.Powiat = doc.GetTagField(rola + ".Powiat").Value.ToString();

        value = doc.GetTagField(rola + ".Street").Value.ToString();
        if (!String.IsNullOrEmpty(value))
        {
          adres.Ulica = value;
        }

        adres.Wojewodztwo = doc.GetTagField(rola + ".Wojewodztwo").Value.ToString();
        adres.KodKraju = TKodKrajuWydania.PL;
        result.Item = adres;
      }
      else
      {
        TAdresZagraniczny adres = new TAdresZagraniczny()
        {
          Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString(),
          KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString(),
          NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString()
        };

        string value = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
        if (!String.IsNullOrEmpty(value))
        {
          adres.NrLokalu = value;
        }

        value = doc.GetTagField(rola + ".Street").Value.ToString();
        if (!String.IsNullOrEmpty(value))
        {
          adres.Ulica = value;
        }

        adres.KodKraju = GetKodKraju(doc, rola + ".Country");
        result.Item = adres;
      }

      return result;
    }

    /// <summary>
    /// Same as the method above, but it produces the address type used for the second person, and
    /// its Polish branch leaves KodKraju unset.
    /// </summary>
    public static TOsobaFizyczna1AdresZamieszkania GetOsobaFizycznaAdresZamieszkania2(string rola, Document doc)
    {
      TOsobaFizyczna1AdresZamieszkania result = new TOsobaFizyczna1AdresZamieszkania();

      string kraj = ((PageCountryField)doc.GetTagField(rola + ".Country")).GetCodeNumber(Context);

      if (!String.IsNullOrEmpty(kraj) && kraj == "PL")
      {
        TAdresPolski1 adres = new TAdresPolski1()
        {
          Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString(),
          Gmina = doc.GetTagField(rola + ".Gmina").Value.ToString(),
          KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString(),
          NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString()
        };

        string value = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
        if (!String.IsNullOrEmpty(value))
        {
          adres.NrLokalu = value;
        }
        adres.Powiat = doc.GetTagField(rola + ".Powiat").Value.ToString();

        value = doc.GetTagField(rola + ".Street").Value.ToString();
        if (!String.IsNullOrEmpty(value))
        {
          adres.Ulica = value;
        }

        adres.Wojewodztwo = doc.GetTagField(rola + ".Wojewodztwo").Value.ToString();
        result.Item = adres;
      }
      else
      {
        TAdresZagraniczny adres = new TAdresZagraniczny()
        {
          Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString(),
          KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString(),
          NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString()
        };

        string value = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
        if (!String.IsNullOrEmpty(value))
        {
          adres.NrLokalu = value;
        }

        value = doc.GetTagField(rola + ".Street").Value.ToString();
        if (!String.IsNullOrEmpty(value))
        {
          adres.Ulica = value;
        }

        adres.KodKraju = GetKodKraju(doc, rola + ".Country");
        result.Item = adres;
      }

      return result;
    }

    /// <summary>
    /// The field's code text is matched against the TKodKrajuWydania member names. A missing field,
    /// an empty code or a code with no matching member all fall back to PL.
    /// </summary>
    private static TKodKrajuWydania GetKodKraju(Document doc, string name)
    {
      string code = "";

      var t = (PageCountryField)doc.GetTagField(name);

      if (t != null)
        code = t.GetCodeNumber(Context);

      foreach (object obj in Enum.GetValues(typeof(TKodKrajuWydania)))
      {
        if (obj.ToString() == code)
        {
          return (TKodKrajuWydania)obj;
        }
      }

      return TKodKrajuWydania.PL;
    }
  }
}
