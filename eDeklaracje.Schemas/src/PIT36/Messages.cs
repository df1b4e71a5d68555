using Pity;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Pity.Base;
using Pity.Base.Documents;

namespace eDeklaracje.Schemas.PIT36{
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Xml;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/", AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Zalacznik_ORDZUPozycjeSzczegolowe {
	
	private Zalacznik_ORDZUPozycjeSzczegoloweP_13 p_13Field;

	public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 {
		get {
			return this.p_13Field;
		}
		set {
			this.p_13Field = value;
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/", AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {
	private string valueField;

	[System.Xml.Serialization.XmlTextAttribute()]
	public string Value {
		get {
			return this.valueField;
		}
		set {
			this.valueField = value;
		}
	}
}
}
namespace eDeklaracje.Schemas.PIT36S{
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Xml;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2018/12/12/6397/", AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2018/12/12/6397/", IsNullable=false)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Deklaracja {
	
	[System.Xml.Serialization.XmlElementAttribute(Namespace="http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/")]
	public DaneAutoryzujace DaneAutoryzujace;
	
	private TNaglowek naglowekField;
	
	private DeklaracjaPodmiot1 podmiot1Field;
	
	private PozycjeSzczegolowe pozycjeSzczegoloweField;
	
	private decimal pouczeniaField;
	
	private DeklaracjaZalaczniki zalacznikiField;
	
	public TNaglowek Naglowek {
		get {
			return this.naglowekField;
		}
		set {
			this.naglowekField = value;
		}
	}
	
	public DeklaracjaPodmiot1 Podmiot1 {
		get {
			return this.podmiot1Field;
		}
		set {
			this.podmiot1Field = value;
		}
	}
	
	public PozycjeSzczegolowe PozycjeSzczegolowe {
		get {
			return this.pozycjeSzczegoloweField;
		}
		set {
			this.pozycjeSzczegoloweField = value;
		}
	}
	
	public decimal Pouczenia {
		get {
			return this.pouczeniaField;
		}
		set {
			this.pouczeniaField = value;
		}
	}
	
	public DeklaracjaZalaczniki Zalaczniki {
		get {
			return this.zalacznikiField;
		}
		set {
			this.zalacznikiField = value;
		}
	}
}

/// <summary>
/// Pit-36S
/// </summary>
public class Pit_36S_Adapter : AdapterCore{
  #region implemented abstract members of Pity.Base.Adapters.IAdapter

  public override byte[] SerializeDocument (Document doc, int docCount, decimal kwota, bool sign)
  {
    var request = new Deklaracja{ Naglowek = new TNaglowek() };
    request.Naglowek.CelZlozenia = new TNaglowekCelZlozenia{ Value = 1 };
    if (doc.IsKorekta())
    {
      request.Naglowek.CelZlozenia.Value = 2;
    }
    request.Naglowek.KodFormularza = new TNaglowekKodFormularza();
    request.Naglowek.WariantFormularza = 26;
    request.Naglowek.Rok = doc.ToStringTag("Tax.Year");
    

    var kod_us = GetUsCode(doc);
    if (kod_us.HasValue)
    {
      request.Naglowek.KodUrzedu = kod_us.Value;
    }
    else
    {
      throw new Exception("Błąd pobierania urzędu skarbowego.\n"+"Wybierz jeszcze raz urząd skarbowy i spróbuj ponownie."); 
    }




    if(!sign){
    request.DaneAutoryzujace =  GetDaneAutoryzujace(doc,kwota);
    }

    request.Podmiot1 = new DeklaracjaPodmiot1{ OsobaFizyczna = GetIdentyfikatorOsobyFizycznej1("Podatnik", doc), AdresZamieszkania = GetOsobaFizyczna1AdresZamieszkania("Podatnik", doc) };
    request.PozycjeSzczegolowe = new PozycjeSzczegolowe{
        P_6 = (sbyte)doc.SposobRozliczenia
    };
    request.PozycjeSzczegolowe.P_38Specified = doc.ToBool("38");
    request.PozycjeSzczegolowe.P_38 = 1;
    request.PozycjeSzczegolowe.P_41BSpecified = doc.ToBool("41b");
    request.PozycjeSzczegolowe.P_41B = 1;

    string s;

    s = doc.ToString("42_3");
    if (!string.IsNullOrEmpty(s))
    {
      request.PozycjeSzczegolowe.P_42_3 = s; 
    }

    for (int i = 43; i <= 160; i++)
    {
      SetFieldValue(doc, request.PozycjeSzczegolowe, i, true);
    }

    decimal d;
    d = doc.ToDecimal("162");
    if (d > decimal.Zero)
    {
      request.PozycjeSzczegolowe.P_161 = doc.ToString("161");
      request.PozycjeSzczegolowe.P_162 = d;
      request.PozycjeSzczegolowe.P_162Specified = true;
    }

    for (int i = 164; i <= 216; i++)
    {
      SetFieldValue(doc, request.PozycjeSzczegolowe, i, true);
    }
    request.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_217;
    request.PozycjeSzczegolowe.Item = doc.ToDecimal("217");

    if(doc.ToDecimal("218") > 0){
    request.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_218;
    request.PozycjeSzczegolowe.Item = doc.ToDecimal("218");
    }


    for (int i = 219; i <= 337; i++)
    {
      SetFieldValue(doc, request.PozycjeSzczegolowe, i, true);
    }

    d = doc.ToDecimal("338");
    if (d > 0)
    {
      request.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_338;
      request.PozycjeSzczegolowe.Item1 = d;
    }
    else
    {
      request.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_340;
      request.PozycjeSzczegolowe.Item1 = doc.ToDecimal("340");
    }

    d = doc.ToDecimal("339");
    if (d > 0)
    {
      request.PozycjeSzczegolowe.P_339 = d;
      request.PozycjeSzczegolowe.P_339Specified = true;
    }

    d = doc.ToDecimal("341");
    if (d > 0)
    {
      request.PozycjeSzczegolowe.P_341 = d;
      request.PozycjeSzczegolowe.P_341Specified = true;
    }

    for (int i = 342; i <= 413; i++)
    {
      SetFieldValue(doc, request.PozycjeSzczegolowe, i, true);
    }

    d = doc.ToDecimal("414");
    if (d > 0)
    {
      request.PozycjeSzczegolowe.P_414 = d;
      request.PozycjeSzczegolowe.P_414Specified = true;
    }

    s = doc.ToString("415");
    if(!string.IsNullOrEmpty(s)){
      request.PozycjeSzczegolowe.P_415 = s.Replace(" ","");
      request.PozycjeSzczegolowe.P_416= doc.ToDecimal("416");
      request.PozycjeSzczegolowe.P_416Specified = true;
      s = doc.ToString("417");
      if (!string.IsNullOrEmpty(s))
      {
        request.PozycjeSzczegolowe.P_417 = s;
      }

      if (doc.ToBool("418"))
      {
        request.PozycjeSzczegolowe.P_418 = 1;
        request.PozycjeSzczegolowe.P_418Specified = true;
      }

      s = doc.ToString("419");
      if (!string.IsNullOrEmpty(s))
      {
        request.PozycjeSzczegolowe.P_419 = s;
      }
    }

    sbyte sb;

    sb = doc.ToByte("420");
    if (sb > 0)
    {
      request.PozycjeSzczegolowe.P_420 = sb.ToString();
    }
    sb = doc.ToByte("421");
    if (sb > 0)
    {
      request.PozycjeSzczegolowe.P_421 = sb;
      request.PozycjeSzczegolowe.P_421Specified = true;
    }
    sb = doc.ToByte("423");
    if (sb > 0)
    {
      request.PozycjeSzczegolowe.P_423 = sb;
      request.PozycjeSzczegolowe.P_423Specified = true;
    }
    sb = doc.ToByte("424");
    if (sb > 0)
    {
      request.PozycjeSzczegolowe.P_424 = sb;
      request.PozycjeSzczegolowe.P_424Specified = true;
    }
    sb = doc.ToByte("428");
    if (sb > 0)
    {
      request.PozycjeSzczegolowe.P_428 = sb;
      request.PozycjeSzczegolowe.P_428Specified = true;
    }
    sb = doc.ToByte("429");
    if (sb > 0)
    {
      request.PozycjeSzczegolowe.P_429 = sb.ToString();
    }

    request.Pouczenia = decimal.One;

    if(docCount > 1)
    {
      request.Zalaczniki = new DeklaracjaZalaczniki();

      var zal = doc.GetChildDocuments(Pit.Types.DocType.PIT_B);
      var zals = new List<Zalacznik_PIT_B>();
      foreach (var item in zal)
      {
        var zal_row = Pit_B_Adapter.GetZalacznik_PIT_B(item);
        zals.Add(zal_row);
      }

      if (zals.Count > 0)
      {
        request.Zalaczniki.Zalacznik_PIT_B = zals.ToArray();
      }


      zal = doc.GetChildDocuments(Pit.Types.DocType.PIT_ZG);
      var zals2 = new List<Zalacznik_PIT_ZG>();
      foreach (var item in zal)
      {
        var zal_row = Pit_ZG_Adapter.GetZalacznik_PIT_ZG(item);
        zals2.Add(zal_row);
      }

      if (zals2.Count > 0)
      {
        request.Zalaczniki.Zalacznik_PIT_ZG = zals2.ToArray();
      }

      zal = doc.GetChildDocuments(Pit.Types.DocType.PIT_Z);
      var zals3 = new List<Zalacznik_PIT_Z>();
      foreach (var item in zal)
      {
        var zal_row = Pit_Z_Adapter.GetZalacznik_PIT_Z(item);
        zals3.Add(zal_row);
      }

      if (zals3.Count > 0)
      {
        request.Zalaczniki.Zalacznik_PIT_Z = zals3[0];
      }

      zal = doc.GetChildDocuments(Pit.Types.DocType.PIT_O);
      if (zal.Count > 0)
      {
        request.Zalaczniki.Zalacznik_PIT_O = Pit_O_Adapter.GetZalacznik_PIT_O(zal);
      }

      zal = doc.GetChildDocuments(Pit.Types.DocType.PIT_BR);
      var zals4 = new List<Zalacznik_PIT_BR>();
      foreach (var item in zal)
      {
        var zal_row = Pit_BR_Adapter.GetZalacznik_PIT_BR(item);
        zals4.Add(zal_row);
      }

      if (zals4.Count > 0)
      {
        request.Zalaczniki.Zalacznik_PIT_BR = zals4[0];
      }
    }

    return GetBuffer(request, typeof(Deklaracja));
  }
  #endregion


  /// <summary>
  /// DANE IDENTYFIKACYJNE URZĘDU SKARBOWEGO
  /// </summary>
  /// <param name="doc">Dokument źródłowy</param>
  /// <returns>Znacznik urzędu</returns>
  public static TKodUS? GetUsCode(Document doc)
  {
    string kod = doc.USKod;
    foreach (var item in Enum.GetValues(typeof(TKodUS)))
    {
      string enum_item = ConvertToString((Enum)item);
      if (enum_item == kod)
      {
        return (TKodUS?)item;
      }
    }

    return null;
  }



  /// <summary>
  /// Pobranie identyfikatora osoby fizycznej.
  /// </summary>
  /// <param name="doc">Dokument źródłowy</param>
  /// <param name="rola">rola</param>
  /// <returns>The IdentyfikatorOsobyFizycznej. Nigdy null.</returns>
  public static TIdentyfikatorOsobyFizycznej2 GetIdentyfikatorOsobyFizycznej1(string rola, Document doc)
  {
    bool is_podatnik = true;
    if (rola.Equals("Malzonek"))
    {
      is_podatnik = false;
    }
    TIdentyfikatorOsobyFizycznej2 result = new TIdentyfikatorOsobyFizycznej2();

    if (is_podatnik)
    {
      PageNipPeselField nipPes = (PageNipPeselField)(object)doc.GetField("1");
    }
    else
    {
      PageNipPeselField nipPes2 = (PageNipPeselField)(object)doc.GetField("2");
    }
    result.NIP = ((Pity.Field)doc.GetTagField(rola + ".Nip")).Value.ToString().Replace("-","");
    result.ImiePierwsze = ((Pity.Field)doc.GetTagField(rola + ".Surname")).Value.ToString();
    result.Nazwisko = ((Pity.Field)doc.GetTagField(rola + ".Name")).Value.ToString();
    result.DataUrodzenia = doc.ToDateTimeTag(rola + ".BirdthDate");
    return result;
  }


  /// <summary>
  /// Pobierz znacznik podmiotu.
  /// </summary>
  /// <param name="rola">Rola osoby.</param>
  /// <param name="doc">Dokument źródłowy.</param>
  /// <returns>Znacznik osoby.</returns>
  public static TOsobaFizyczna2AdresZamieszkania GetOsobaFizyczna1AdresZamieszkania(string rola, Document doc)
  {
    TOsobaFizyczna2AdresZamieszkania result = new TOsobaFizyczna2AdresZamieszkania();

    Pity.PageCountryField field = (Pity.PageCountryField)(object)doc.GetTagField(rola + ".Country");

    var code = field.GetCodeNumber(Context);
    string value;
    if (!string.IsNullOrEmpty(code) && code == "PL")
    {
      TAdresPolski adresPolski = new TAdresPolski
      {
        Miejscowosc = doc.ToStringTag(rola + ".City"),
        Gmina = doc.ToStringTag(rola + ".Gmina"),
        KodPocztowy = doc.ToStringTag(rola + ".PostCode"),
        NrDomu = doc.ToStringTag(rola + ".NrDomu"),
        Poczta = doc.ToStringTag(rola + ".Poczta"),
        Powiat = doc.ToStringTag(rola + ".Powiat"),
        Wojewodztwo = doc.ToStringTag(rola + ".Wojewodztwo"),
        KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), code)
      };




      value = ((Pity.Field)doc.GetTagField(rola + ".NrLokalu")).Value.ToString();
      if (!string.IsNullOrEmpty(value))
      {
        adresPolski.NrLokalu = value;
      }

      value = ((Pity.Field)doc.GetTagField(rola + ".Street")).Value.ToString();
      if (!string.IsNullOrEmpty(value))
      {
        adresPolski.Ulica = value;
      }

      result.Item = adresPolski;
    }
    else
    {
      TAdresZagraniczny zagraniczny = new TAdresZagraniczny
      {
        Miejscowosc = doc.ToStringTag(rola + ".City"),
        KodPocztowy = doc.ToStringTag(rola + ".PostCode"),
        NrDomu = doc.ToStringTag(rola + ".NrDomu"),
        KodKraju = (TKodKraju)GetCountryCode(doc, field)

      };

      value = ((Pity.Field)doc.GetTagField(rola + ".NrLokalu")).Value.ToString();
      if (!string.IsNullOrEmpty(value))
      {
        zagraniczny.NrLokalu = value;
      }

      value = ((Pity.Field)doc.GetTagField(rola + ".Street")).Value.ToString();
      if (!string.IsNullOrEmpty(value))
      {
        zagraniczny.Ulica = value;
      }

      result.Item = zagraniczny;
    }

    return result;
  }




  public static TKodKraju? GetCountryCode(Document doc, PageCountryField f)
  {
    string param = f == null ? "" : f.GetCodeNumber(Context);

    foreach (var item in Enum.GetValues(typeof(TKodKraju)))
    {
      if (item.ToString() == param)
      {
        TKodKraju kodKraju = (TKodKraju)item;
        return kodKraju;
      }
    }
    return null;
  }
}
}
namespace eDeklaracje.Schemas.PIT36S{
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Xml;

/// <summary>
/// Pit-BR
/// </summary>
public class Pit_BR_Adapter : AdapterCore{
  /// <summary>
  /// Zwraca dane załącznika PIT-BR
  /// </summary>
  public static Zalacznik_PIT_BR GetZalacznik_PIT_BR(Document doc)
  {
    var request = new Zalacznik_PIT_BR { Naglowek = new TNaglowek_PIT_BR() };
    request.Naglowek.KodFormularza = new TNaglowek_PIT_BRKodFormularza();
    request.Naglowek.WariantFormularza = 3;

    request.PozycjeSzczegolowe = new Zalacznik_PIT_BRPozycjeSzczegolowe();
    if (doc.ToBool("9.1"))
    {
      request.PozycjeSzczegolowe.P_9 = 1;
      request.PozycjeSzczegolowe.P_10 = doc.ToDateTime("10");
      request.PozycjeSzczegolowe.P_10Specified = true;
      request.PozycjeSzczegolowe.P_11 = doc.ToDateTime("11");
      request.PozycjeSzczegolowe.P_11Specified = true;
      if (doc.ToBool("12.1"))
      {
        request.PozycjeSzczegolowe.P_12 = 1;
        request.PozycjeSzczegolowe.P_12Specified = true;
      }
      if (doc.ToBool("12.2"))
      {
        request.PozycjeSzczegolowe.P_12 = 2;
        request.PozycjeSzczegolowe.P_12Specified = true;
      }
    }
    else
    {
      if (doc.ToBool("9.2"))
      {
        request.PozycjeSzczegolowe.P_9 = 2;
      }
    }

    for (int i = 13; i <= 51; i++)
    {
      SetFieldValue(doc, request.PozycjeSzczegolowe, i, true);
    }

    request.PozycjeSzczegolowe.P_52 = doc.ToString("52");
    request.PozycjeSzczegolowe.P_53 = doc.ToString("53");
    if (doc.ToBool("54.1"))
    {
      request.PozycjeSzczegolowe.P_54 = 1;
    }
    else
    {
      if (doc.ToBool("54.2"))
      {
        request.PozycjeSzczegolowe.P_54 = 2;
      }
    }

    for (int i = 55; i <= 58; i++)
    {
      SetFieldValue(doc, request.PozycjeSzczegolowe, i, true);
    }

    if (doc.ToBool("59.1"))
    {
      request.PozycjeSzczegolowe.P_59 = 1;
    }
    else
    {
      if (doc.ToBool("59.2"))
      {
        request.PozycjeSzczegolowe.P_59 = 2;
      }
    }

    if (doc.ToBool("60.1"))
    {
      request.PozycjeSzczegolowe.P_60 = 1;
    }
    else
    {
      if (doc.ToBool("60.2"))
      {
        request.PozycjeSzczegolowe.P_60 = 2;
      }
    }

    if (doc.ToBool("61"))
    {
      request.PozycjeSzczegolowe.P_61 = 1;
      request.PozycjeSzczegolowe.P_61Specified = true;
      List<Zalacznik_PIT_BRPozycjeSzczegoloweP_F> rel = new List<Zalacznik_PIT_BRPozycjeSzczegoloweP_F>();
      for (int i = 1; i <= 3; i++)
      {
        string nazwa = doc.ToString(string.Format("F{0}.63",i));
        if (!string.IsNullOrEmpty(nazwa))
        {
          Zalacznik_PIT_BRPozycjeSzczegoloweP_F pozycja = new Zalacznik_PIT_BRPozycjeSzczegoloweP_F();
          pozycja.P_F63 = nazwa;
          pozycja.P_F64A = KodKraju(String.Format("F{0}.64", i), doc);
          pozycja.P_F65 = doc.ToString(string.Format("D{0}.65", i)); 
          pozycja.P_F66 = doc.ToString(string.Format("D{0}.66", i));
          pozycja.P_F67 = doc.ToString(string.Format("D{0}.67", i));
          pozycja.P_F68 = doc.ToString(string.Format("D{0}.68", i));
          pozycja.P_F69 = doc.ToString(string.Format("D{0}.69", i));
          pozycja.P_F70 = doc.ToString(string.Format("D{0}.70", i));
          pozycja.P_F71 = doc.ToString(string.Format("D{0}.71", i));
          pozycja.P_F72 = doc.ToString(string.Format("D{0}.72", i));
          pozycja.P_F73 = doc.ToString(string.Format("D{0}.73", i));
          rel.Add(pozycja);
        }
      }
      if(rel.Count > 0)
      {
        request.PozycjeSzczegolowe.P_F = rel.ToArray();
      }

    }

    if (doc.ToBool("62"))
    {
      request.PozycjeSzczegolowe.P_62 = 1;
      request.PozycjeSzczegolowe.P_62Specified = true;
    }
    return request;
  }

  public static TKodKraju KodKraju(string field_nr, Document doc)
  {
    var f = (Pity.PageCountryField)(object)doc.GetField(field_nr);
    if(f == null)
    {
      return TKodKraju.PL;
    }
    var code = f.GetCodeNumber(AdapterCore.Context);
    foreach (var item in Enum.GetValues(typeof(TKodKraju)))
    {
      if (item.ToString().ToUpper() == code.ToUpper())
      {
        return (TKodKraju)item;
      }
    }
    return TKodKraju.PL;
  }
}
}
namespace eDeklaracje.Schemas.PIT36S{
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Xml;

/// <summary>
/// Pit-B
/// </summary>
public class Pit_B_Adapter : AdapterCore{
  /// <summary>
  /// Zwraca dane załącznika PIT-B
  /// </summary>
  public static Zalacznik_PIT_B GetZalacznik_PIT_B(Document doc)
  {
    var request = new Zalacznik_PIT_B { Naglowek = new TNaglowek_PIT_B() };
    request.Naglowek.KodFormularza = new TNaglowek_PIT_BKodFormularza();
    request.Naglowek.WariantFormularza = 16;

    request.PozycjeSzczegolowe = new Zalacznik_PIT_BPozycjeSzczegolowe{
      P_3 = ((Pity.Field)doc.GetField("3")).Value.ToString()
    };

    if(doc.IsAllEntered(7,9))
    {
      for (int i = 7; i <= 12; i++)
      {
        SetFieldValue(doc, request.PozycjeSzczegolowe, i, false);
      }
    }

    if (doc.IsAllEntered(13, 15))
    {
      for (int i = 13; i <= 18; i++)
      {
        SetFieldValue(doc, request.PozycjeSzczegolowe, i, false);
      }
    }
    if (doc.IsAllEntered(19, 23))
    {
      for (int i = 19; i <= 29; i++)
      {
        SetFieldValue(doc, request.PozycjeSzczegolowe, i, false);
      }
    }
    if (doc.IsAllEntered(30, 34))
    {
      for (int i = 30; i <= 40; i++)
      {
        SetFieldValue(doc, request.PozycjeSzczegolowe, i, false);
      }
    }
    if (doc.IsAllEntered(41, 45))
    {
      for (int i = 41; i <= 51; i++)
      {
        SetFieldValue(doc, request.PozycjeSzczegolowe, i, false);
      }
    }


    request.PozycjeSzczegolowe.P_52 = doc.ToDecimal("52");
    request.PozycjeSzczegolowe.P_53 = doc.ToDecimal("53");
    request.PozycjeSzczegolowe.P_54 = doc.ToDecimal("54");
    request.PozycjeSzczegolowe.P_55 = doc.ToDecimal("55");

    if (doc.ToBool("56.1"))
    {
      request.PozycjeSzczegolowe.P_56 = 1;
    }
    else
    {
      if (doc.ToBool("56.2"))
      {
        request.PozycjeSzczegolowe.P_56 = 2;
      }
    }

    if (doc.ToBool("57.1"))
    {
      request.PozycjeSzczegolowe.P_57 = 1;
    }
    else
    {
      if (doc.ToBool("57.2"))
      {
        request.PozycjeSzczegolowe.P_57 = 2;
      }
    }




    return request;
  }
}
}
