/*
 * Base class for the on-screen tax forms. A document owns a list of pages whose fields are found
 * either by name, usually a number in string form such as "6.1", or by tag, such as
 * "Podatnik.Nip", and most helpers here read, write or validate through those two lookups.
 * Documents live in a shared Documents collection, where a master keeps its children in
 * m_childDocuments and AddChild also reorders the collection. Subclasses build their pages in the
 * DocumentNew override with the layout helpers below, and hook validation, attachment and GUS data
 * through virtual methods that do nothing here. Validation results go to the collection's viewer,
 * when one is set, under the title from GetTitle.
 */
using PitScan.Business;
using Pit.Types;
using Pit.Controls;
using Pity.Base.CalcItems;
using Pity.Base.Dialogs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Pity.Base.Events;
using Pity.Base.Controls;
using GusRegon;
using Common.MailClient;


namespace Pity.Base.Documents
{
	/// <summary>
	/// Holds the page and field model of one form plus its master/child links. Tag values shared
	/// across documents, such as person data, can be pushed to every document in the collection
	/// through UpdateTagFields.
	/// </summary>
	public class Document : ContextBaseClass
	{
		/// <summary>
		/// Set by both constructors and dereferenced by the error, title, ordering and OPP helpers,
		/// which use it for sibling lookup, the viewer and online set data.
		/// </summary>
		protected Documents m_documents;
		/// <summary>
		/// Parent of a child document; null for a master or a detached child. AddChild sets it, and
		/// ClearMaster and DocumentClear reset it.
		/// </summary>
		protected Document m_masterDocument;

		/// <summary>
		/// Decides whether Validate revalidates Przelew children, whether person data also fills
		/// the tax office, and whether the missing-office prompt is shown.
		/// </summary>
		protected bool m_bMaster;    

		/// <summary>
		/// When true, GetPodatnik fills only the identifier, names and birth date, and leaves the
		/// new address object unfilled.
		/// </summary>
		protected bool short_podatnik_name;
		protected int m_iPodatnikStartFieldName;

		public bool IsOpen { get; set; }
		protected bool enable_krs = true;
		/// <summary>
		/// One tooltip instance shared by every button added through AddWybierz and AddButton.
		/// </summary>
		protected ToolTip m_toolTip = new ToolTip();

		protected readonly decimal IKZE_LIMIT = 5718m;

		protected Pit.Types.DocType m_docType;

		/// <summary>
		/// Both flags default to true and are exposed read-only through SendEdeklaracje and
		/// KorektaExist, so only subclasses can change them.
		/// </summary>
		protected bool send_edeklaracje = true;
		protected bool korekta_exist = true;

		protected Pit.Types.SposobRozliczenia m_sposobRozliczenia;

		public string GuidDocument { get; set; } = string.Empty;
		public bool MasterAttachment { get; set; } = true;

		/// <summary>
		/// Per-field calculator state. GetCalcField creates an entry on first request and keeps it,
		/// so the Σ button of a field reuses the same object each time it is pressed.
		/// </summary>
		protected List<CalcField> calc_field = new List<CalcField>();

        public List<CalcField> CalcField
        {
            get
            {
                return calc_field;
            }

            set
            {
                calc_field = value;
            }
        }

        public Document MasterDocument
		{
			get
			{
				return m_masterDocument;
			}
		}

		private List<Document> m_childDocuments = new List<Document>();

		public List<Document> ChildDocuments
		{
			get
			{
				return m_childDocuments;
			}
		}

		public bool SendEdeklaracje
		{
			get
			{
				return send_edeklaracje;
			}
		}

		public bool KorektaExist
		{
			get
			{
				return korekta_exist;
			}
		}

		public Pit.Types.StanDokumentu Stan_dok { get; set; } = Pit.Types.StanDokumentu.calypit;

		public string USKod { get; set; } = string.Empty;

		protected string m_pathToSoftware = "";
		protected string m_pdfName = "";

		public string PdfName
		{
			get
			{
				return m_pdfName;
			}
		}

		/// <summary>
		/// Taxpayer (true) or spouse (false) form. It selects the tag prefix in the layout helpers
		/// and whether the second Σ list gets buttons; PreventChangePodatnikOrder may change it
		/// after construction.
		/// </summary>
		protected bool m_bPodatnik = true;

		public bool Podatnik
		{
			get
			{
				return m_bPodatnik;
			}
		}

		public Pit.Types.DocType DocType
		{
			get
			{
				return m_docType;
			}
		}

		/// <summary>
		/// The getter re-derives the value from checkboxes 6.1 to 6.4 on every read and stores it,
		/// so a value assigned through the setter is replaced at the next read.
		/// PreventChangePodatnikOrder reads the backing field directly and sees a set value only if
		/// no read came in between.
		/// </summary>
		public Pit.Types.SposobRozliczenia SposobRozliczenia
		{
			get
			{
				m_sposobRozliczenia = GetSposobRozliczenia();
				return m_sposobRozliczenia;
			}
			set
			{
				m_sposobRozliczenia = value;
			}
		}

		/// <summary>
		/// True for Malzonek and Razem. Each of the two property reads re-derives the value from
		/// the checkboxes.
		/// </summary>
		public bool IsRazem
		{
			get
			{
				return SposobRozliczenia == Pit.Types.SposobRozliczenia.Malzonek || SposobRozliczenia == Pit.Types.SposobRozliczenia.Razem;
			}
		}

		public bool Korekta { get; set; }

		public PitDB.Model.Pit PitBD { get; set; }

		/// <summary>
		/// Builds a new flat list of all fields, page by page, on every access. GetField(int)
		/// indexes into it, so index 0 is the first field of the first page.
		/// </summary>
		protected List<PageField> FieldsDoc
		{
			get
			{
				List<PageField> result = new List<PageField>();
				m_pages.ForEach(q => result.AddRange(q.Fields));
				return result;
			}
		}

		public List<Page> Pages
		{
			get
			{
				return m_pages;
			}
			set
			{
				m_pages = value;
			}
		}

		public bool IsMaster
		{
			get
			{
				return m_bMaster;
			}
			set
			{
				m_bMaster = value;
			}
		}

		/// <summary>
		/// The getter passes the name to the string overload of ToDecimal, so a missing field or
		/// text that does not parse reads as 0. The setter ignores a name that has no field.
		/// </summary>
		public decimal this[string fieldName]
		{
			get
			{
				return ToDecimal(fieldName);
			}
			set
			{
				PageField f = GetField(fieldName);
				if (f != null)
					f.SetValue(value);
			}
		}

		/// <summary>
		/// Holds the PESEL of the last record passed to InsertPodatnikData.
		/// </summary>
		protected string m_strPesel = "";
		protected List<Page> m_pages = new List<Page>();

		/// <summary>
		/// Constructor for forms that need no settlement parameters. DocumentNew is called from
		/// this base constructor, so a derived override runs before the derived constructor body.
		/// GuidDocument is still empty while it runs, because the GUID is assigned afterwards.
		/// </summary>
		public Document(Documents docItems, bool bPodatnik, ContextApp context) : base(context)
		{
			m_bPodatnik = bPodatnik;
			m_documents = docItems;

			m_pathToSoftware = System.Windows.Forms.Application.StartupPath;

			DocumentNew();

			GuidDocument = Guid.NewGuid().ToString();
		}

		/// <summary>
		/// Constructor for settlement forms. The settlement method and the correction flag are
		/// stored before DocumentNew runs, so an override can lay out pages according to them.
		/// Unlike the other constructor, this one assigns the GUID before DocumentNew.
		/// </summary>
		public Document(Documents docItems, bool bPodatnik, DocumentParameters parameters, ContextApp context) : base(context)
		{
			m_bPodatnik = bPodatnik;
			this.Context = context;
			m_sposobRozliczenia = parameters.SposobRozliczenia;
			this.Korekta = parameters.IsKorekta;

			m_documents = docItems;

			m_pathToSoftware = System.Windows.Forms.Application.StartupPath;
			GuidDocument = Guid.NewGuid().ToString();

			DocumentNew();   
			
		}

		/// <summary>
		/// Links the child both ways, then repositions it in the shared collection.
		/// GetMasterDocument is asked for a position starting just after this document; when that
		/// position lies inside the list, the child is removed and re-inserted there. When the
		/// position is at or past the end, the child keeps its current place.
		/// </summary>
		public void AddChild(Document doc)
		{
			doc.m_masterDocument = this;
			m_childDocuments.Add(doc);
			int index = m_documents.GetDocumentIndex(this);
			int next_master = m_documents.GetMasterDocument(index + 1);
			if (next_master < m_documents.DocItems.Count)
			{
				m_documents.DocItems.Remove(doc);
				m_documents.DocItems.Insert(next_master, doc);
			}
		}

		/// <summary>
		/// Only PIT_36 and PIT_37 carry the four settlement checkboxes. For them, exactly one of
		/// 6.1 to 6.4 ends up true, and any value other than Malzonek, Razem or Oboje selects 6.1.
		/// GetSposobRozliczenia reads the boxes back in the same order.
		/// </summary>
		public void SetSposobRozliczenia(Pit.Types.SposobRozliczenia sposob)
		{
			if (DocType != Pit.Types.DocType.PIT_36 && DocType != Pit.Types.DocType.PIT_37)
				return;

			bool podatnik = false;
			bool malzonek = false;
			bool razem = false;
			bool oboje = false;
			switch (sposob)
			{
				case Pit.Types.SposobRozliczenia.Malzonek:
					malzonek = true;
					break;
				case Pit.Types.SposobRozliczenia.Razem:
					razem = true;
					break;
				case Pit.Types.SposobRozliczenia.Oboje:
					oboje = true;
					break;
				default:
					podatnik = true;
					break;
			}
			GetField("6.1").SetValue(podatnik);
			GetField("6.2").SetValue(malzonek);
			GetField("6.3").SetValue(razem);
			GetField("6.4").SetValue(oboje);
		}

		/// <summary>
		/// Parses the argument's own text, not a field, and yields 0 on failure. Calls with a
		/// string argument bind to the public ToDecimal(string) overload instead, which looks up a
		/// field by that name.
		/// </summary>
		protected decimal ToDecimal(object v)
		{
			decimal value = 0m;
			decimal.TryParse(v.ToString(), out value);
			return value;
		}

		/// <summary>
		/// The first checked box wins, in the order 6.1, 6.2, 6.3, 6.4. With none checked, or on
		/// other form types, the enum's default value is returned. For example, with both 6.2 and
		/// 6.4 checked the result is Malzonek.
		/// </summary>
		private Pit.Types.SposobRozliczenia GetSposobRozliczenia()
		{
			Pit.Types.SposobRozliczenia sposob = default(Pit.Types.SposobRozliczenia);
			if (DocType != Pit.Types.DocType.PIT_36 && DocType != Pit.Types.DocType.PIT_37)
				return sposob;

			if (ToBool("6.1"))
				sposob = Pit.Types.SposobRozliczenia.Podatnik;
			else if (ToBool("6.2"))
				sposob = Pit.Types.SposobRozliczenia.Malzonek;
			else if (ToBool("6.3"))
				sposob = Pit.Types.SposobRozliczenia.Razem;
			else if (ToBool("6.4"))
				sposob = Pit.Types.SposobRozliczenia.Oboje;
			return sposob;
		}

		/// <summary>
		/// Names without a field are skipped.
		/// </summary>
		public void SetZeroValue(string[] fields)
		{
			foreach (string name in fields)
			{
				PageField f = GetField(name);
				if (f != null)
					f.SetValue(0);
			}
		}

		/// <summary>
		/// Returns the displayed office name, or "" when the form has no "pit.us" field. The office
		/// code is kept separately in USKod.
		/// </summary>
		public string GetUSName()
		{
			PageField f = GetTagField("pit.us");
			if (f != null)
				return f.Value.ToString();
			return "";
		}

		/// <summary>
		/// USKod changes only when the form has a "pit.us" field, unlike SetUSNazwa, which updates
		/// it even without one. The field is cast to PageUSTextField, so that tag must sit on that
		/// field type.
		/// </summary>
		public void SetUSByKod(string kod)
		{
			PageUSTextField f = (PageUSTextField)GetTagField("pit.us");
			if (f != null)
			{
				USKod = kod;
				f.SetUsByKod(kod);
			}
		}

		/// <summary>
		/// InsertPodatnikDataByTag may store either a NIP or a PESEL in the "Podatnik.Nip" field,
		/// so the result is whichever was entered.
		/// </summary>
		public string GetPodatnikNip()
		{
			PageNipPeselField f = (PageNipPeselField)GetTagField("Podatnik.Nip");
			if (f != null)
				return f.Value.ToString();
			return string.Empty;
		}

		public string GetKRS()
		{
			PageField f = GetTagField("opp.krs");
			if (f != null)
				return f.Value.ToString();
			return string.Empty;
		}

		public string Get1Procent()
		{
			PageField f = GetTagField("opp.1procent");
			if (f != null)
				return f.Value.ToString();
			return string.Empty;
		}

		public virtual string GetNip(bool podatnik)
		{
			return GetIdentyfikator(Pit.Types.IdentyfikatorType.Nip, podatnik);
		}

		public virtual string GetPesel(bool podatnik)
		{
			return GetIdentyfikator(Pit.Types.IdentyfikatorType.Pesel, podatnik);
		}

		public string GetDetails()
		{
			PageField f = GetTagField("opp.cel_szczeg");
			if (f != null)
				return f.Value.ToString();
			return string.Empty;
		}

		/// <summary>
		/// Field "1" belongs to the taxpayer and "2" to the spouse. The exact field type decides
		/// the answer: a NIP-only field answers NIP requests, and a PESEL-only field answers PESEL
		/// requests. A combined field answers only when its IdentType matches the requested type,
		/// and every other combination gives "". The checks compare GetType for equality, so
		/// subclasses of these field types do not match.
		/// </summary>
		public virtual string GetIdentyfikator(Pit.Types.IdentyfikatorType type, bool podatnik)
		{
			string ident = string.Empty;
			string field_name = podatnik ? "1" : "2";
			PageField f = GetField(field_name);
			if (f.GetType() == typeof(PageNipField) && type == Pit.Types.IdentyfikatorType.Nip)
				return f.Value.ToString();

			if (f.GetType() == typeof(PageNipPeselField))
			{
				PageNipPeselField nip_pesel = (PageNipPeselField)f;
				if ((type == Pit.Types.IdentyfikatorType.Nip || type == Pit.Types.IdentyfikatorType.Pesel) && nip_pesel.IdentType == type)
					ident = f.Value.ToString();
				else
					ident = "";
			}
			else if (f.GetType() == typeof(PagePeselField) && type == Pit.Types.IdentyfikatorType.Pesel)
			{
				return f.Value.ToString();
			}
			return ident;
		}

		/// <summary>
		/// Two-bracket scale with a deduction that shrinks as income grows, rounded to cents with
		/// banker's rounding. Below 85528 the rate is 0.1775; from there on the tax is 15181.22
		/// plus 0.32 of the excess, and 15181.22 equals 85528 × 0.1775, so the two pieces meet.
		/// Above 1000000, a further 4% of the excess is added. Example x = 10000: tax 1775,
		/// deduction 1420 − 871.70 × 2000 / 5000 = 1071.32, result 703.68. Low incomes give
		/// negative results: x = 0 returns −1420.00. Above 127000 no deduction applies.
		/// </summary>
		protected static decimal CalcTax(decimal x)
		{
			decimal tax = 0m;
			decimal ulga = 0m;
			if (x < 85528m)
				tax = x * 0.1775m;
			else
				tax = 15181.22m + (x - 85528.0m) * 0.32m;

			if (x > 1000000m)
			{
				decimal nadwyzka = x - 1000000m;
				tax += 0.04m * nadwyzka;
			}

			if (x <= 8000m)
				ulga = 1420m;
			else if (x > 8000m && x <= 13000m)
				ulga = 1420m - 871.70m * (x - 8000m) / 5000m;
			else if (x > 13000m && x <= 85528m)
				ulga = 548.30m;
			else if (x > 85528m && x <= 127000m)
				ulga = 548.30m - 548.30m * (x - 85528m) / 41472m;

			return Math.Round(tax - ulga, 2, MidpointRounding.ToEven);
		}

		/// <summary>
		/// Joins the ".Name" and ".Surname" tag values for the given person prefix. A missing field
		/// or a null value lands in the catch and yields an empty string.
		/// </summary>
		public string GetPodatnikShortName(string person)
		{
			try
			{
				return GetTagField(person + ".Name").Value.ToString() + " " + GetTagField(person + ".Surname").Value.ToString();
			}
			catch
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Builds three lines for the taxpayer: the ".Surname" then ".Name" values; the street with
		/// the house number and, if present, the flat number; then the postcode and post office.
		/// The last line has no trailing newline, and missing tags contribute empty strings.
		/// </summary>
		public string GetPodatnikLongName()
		{
			string s = string.Empty;
			s += ToStringTag("Podatnik.Surname") + " " + ToStringTag("Podatnik.Name") + "\n";
			s += ToStringTag("Podatnik.Street") + " " + ToStringTag("Podatnik.NrDomu");
			string nr_lokalu = ToStringTag("Podatnik.NrLokalu");
			if (!string.IsNullOrEmpty(nr_lokalu))
				s += " " + nr_lokalu + "\n";
			else
				s += "\n";
			s += ToStringTag("Podatnik.PostCode") + " " + ToStringTag("Podatnik.Poczta");
			return s;
		}

		public decimal GetTax()
		{
			return ToDecimalTag("pit.tax");
		}

		public string GetPodatnikYear()
		{
			PageField f = GetTagField("Tax.Year");
			if (f != null)
				return f.Value.ToString();
			return "";
		}

		/// <summary>
		/// Walks every field of every document in the shared collection, not just this one, and
		/// lets each field decide through CopyValue whether the tag concerns it. GetField(int)
		/// rebuilds the flat field list on each call.
		/// </summary>
		public void UpdateTagFields(string tag, object v)
		{
			foreach (Document d in m_documents.DocItems)
			{
				int count = d.GetFieldsCount();
				for (int i = 0; i < count; i++)
				{
					Field f = d.GetField(i);
					if (f != null)
						f.CopyValue(tag, v);
				}
			}
		}

		/// <summary>
		/// The base class does nothing on these three calls; subclasses may override them.
		/// </summary>
		public virtual void UpdateFromChilds()
		{
		}

		public virtual void AddAttachmentValues()
		{
		}

		public virtual void RemoveAttachmentValues(Document d)
		{
		}

		/// <summary>
		/// Counts this document's own children of the given type.
		/// </summary>
		protected int GetChildCount(Pit.Types.DocType t)
		{
			return m_childDocuments.Count(z => z.DocType == t);
		}

		/// <summary>
		/// Counts the siblings under this document's master that share both its type and its
		/// taxpayer/spouse flag, itself included. Returns 0 when there is no master.
		/// </summary>
		protected int GetChildCount()
		{
			int count = 0;
			if (m_masterDocument == null)
				return count;
			if (m_bPodatnik)
				count = m_masterDocument.m_childDocuments.Count(x => x.m_docType == m_docType && x.m_bPodatnik);
			else
				count = m_masterDocument.m_childDocuments.Count(x => x.m_docType == m_docType && !x.m_bPodatnik);
			return count;
		}

		/// <summary>
		/// One-based position of this document among its master's children of the same type. Unlike
		/// GetChildCount(), the taxpayer flag is ignored here. For children [PIT_B, PIT_O, this
		/// PIT_B] the result is 2; with no master it is 0.
		/// </summary>
		protected int GetChildNumber()
		{
			int number = 0;
			if (m_masterDocument == null)
				return number;
			foreach (Document d in m_masterDocument.m_childDocuments)
			{
				if (d.m_docType == m_docType)
					number++;
				if (d == this)
					break;
			}
			return number;
		}

		/// <summary>
		/// Writes that position into the named field; a missing field is ignored.
		/// </summary>
		protected void SetChildNumber(string name)
		{
			int number = GetChildNumber();
			PageField f = GetField(name);
			if (f != null)
				f.SetValue(number);
		}

		/// <summary>
		/// The typed overload counts this document's own children; the untyped one counts same-type
		/// siblings under the master. Missing fields are ignored.
		/// </summary>
		public void SetFieldChildCount(Pit.Types.DocType t, string fieldName)
		{
			int count = GetChildCount(t);
			PageField f = GetField(fieldName);
			if (f != null)
				f.SetValue(count);
		}

		public void SetFieldChildCount(string fieldName)
		{
			int count = GetChildCount();
			PageField f = GetField(fieldName);
			if (f != null)
				f.SetValue(count);
		}

		/// <summary>
		/// Total field count across all pages; it is the upper bound for loops over GetField(int).
		/// </summary>
		public int GetFieldsCount()
		{
			int count = 0;
			for (int i = 0; i < m_pages.Count; i++)
				count += m_pages[i].GetFieldCount();
			return count;
		}

		/// <summary>
		/// Searches page by page and returns the first field with that name, so with a duplicated
		/// name the earlier page wins. Returns null when nothing matches; GetTagField follows the
		/// same rule for tags.
		/// </summary>
		public PageField GetField(string name)
		{
			for (int i = 0; i < m_pages.Count; i++)
			{
				PageField f = m_pages[i].Fields.FirstOrDefault(q => q.Name == name);
				if (f != null)
					return f;
			}
			return null;
		}

		public PageField GetTagField(string tag)
		{
			for (int i = 0; i < m_pages.Count; i++)
			{
				PageField f = m_pages[i].Fields.FirstOrDefault(q => q.Tag == tag);
				if (f != null)
					return f;
			}
			return null;
		}

		/// <summary>
		/// An index outside 0 to GetFieldsCount() − 1 throws, as List indexing does.
		/// </summary>
		public PageField GetField(int index)
		{
			return FieldsDoc[index];
		}

		/// <summary>
		/// Returns every field with a non-empty tag, in page order.
		/// </summary>
		public List<PageField> GetTagFieldList()
		{
			List<PageField> list = new List<PageField>();
			foreach (Page p in m_pages)
				list.AddRange(p.Fields.Where(z => !string.IsNullOrEmpty(z.Tag)));
			return list;
		}

		/// <summary>
		/// Returns the page and the in-page index of the first field in edit state. Both stay −1
		/// when no field is editing.
		/// </summary>
		public bool FindEditField(out int iPage, out int iField)
		{
			iPage = iField = -1;
			for (int i = 0; i < m_pages.Count; i++)
			{
				for (int j = 0; j < m_pages[i].GetFieldCount(); j++)
				{
					if (m_pages[i].GetField(j).InEditState)
					{
						iPage = i;
						iField = j;
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Counts fields page by page up to the one being edited, giving a flat index. When none is
		/// found, false is returned and index ends equal to the total field count.
		/// </summary>
		public bool FindEditField(out int index)
		{
			index = 0;
			for (int i = 0; i < m_pages.Count; i++)
			{
				for (int j = 0; j < m_pages[i].GetFieldCount(); j++)
				{
					if (m_pages[i].GetField(j).InEditState)
						return true;
					index++;
				}
			}
			return false;
		}

		/// <summary>
		/// Tags field "1" on the first page as the taxpayer's or the spouse's identifier, according
		/// to m_bPodatnik. Transfer forms, forms without pages and forms without that field are
		/// left unchanged.
		/// </summary>
		protected virtual void SetNipTag()
		{
			if (m_pages.Count <= 0)
				return;
			PageField f = m_pages[0].GetField("1");
			if (f == null)
				return;
			if (m_docType == Pit.Types.DocType.Przelew)
				return;
			if (m_bPodatnik)
				f.Tag = "Podatnik.Nip";
			else
				f.Tag = "Malzonek.Nip";
		}

		/// <summary>
		/// Adds three consecutively named boxes on one row and advances the caller's counter by 3
		/// through ref. The Nazwisko box carries the ".Name" tag and the Imie box ".Surname".
		/// InsertPodatnikDataByTag and GetPodatnik use the same pairing, so keep it when adding
		/// layouts.
		/// </summary>
		protected void AddShortPodatnikData(Page p, string person, ref int kName, int x, int y)
		{
			p.AddTextField(string.Format("{0}", kName++), new Rectangle(x, y, 390, 28), Field.Kategoria.Nazwisko).Tag = person + ".Name";
			p.AddTextField(string.Format("{0}", kName++), new Rectangle(x + 407, y, 270, 28), Field.Kategoria.Imie).Tag = person + ".Surname";
			p.AddDateField(string.Format("{0}", kName++), new Rectangle(x + 730, y, 238, 28)).Tag = person + ".BirdthDate";
		}

		/// <summary>
		/// Same three fields with the widths as parameters; each box starts 20 px after the
		/// previous one ends. With the defaults at x = 0, widths 380, 280 and 238 place the boxes
		/// at 0, 400 and 700.
		/// </summary>
		protected void AddShortPodatnikDataNew(Page p, string person, ref int kName, int x, int y, int nazw_width = 380, int imie_width = 280, int data_ur_width = 238)
		{
			p.AddTextField(string.Format("{0}", kName++), new Rectangle(x, y, nazw_width, 28), Field.Kategoria.Nazwisko).Tag = person + ".Name";
			p.AddTextField(string.Format("{0}", kName++), new Rectangle(x + nazw_width + 20, y, imie_width, 28), Field.Kategoria.Imie).Tag = person + ".Surname";
			p.AddDateField(string.Format("{0}", kName++), new Rectangle(x + nazw_width + imie_width + 40, y, data_ur_width, 28)).Tag = person + ".BirdthDate";
		}

		/// <summary>
		/// The person argument is overwritten with "Podatnik" or "Malzonek" from m_bPodatnik. The
		/// gaps are 15 px and then 25 px, so the defaults place the boxes at 0, 325 and 660.
		/// </summary>
		protected void AddShortPodatnikData2018(Page p, string person, ref int kName, int x, int y, int nazw_width = 310, int imie_width = 310, int data_ur_width = 250)
		{
			person = "Podatnik";
			if (!m_bPodatnik)
				person = "Malzonek";
			p.AddTextField(string.Format("{0}", kName++), new Rectangle(x, y, nazw_width, 28), Field.Kategoria.Nazwisko).Tag = person + ".Name";
			p.AddTextField(string.Format("{0}", kName++), new Rectangle(x + nazw_width + 15, y, imie_width, 28), Field.Kategoria.Imie).Tag = person + ".Surname";
			p.AddDateField(string.Format("{0}", kName++), new Rectangle(x + nazw_width + imie_width + 40, y, data_ur_width, 28)).Tag = person + ".BirdthDate";
		}

		/// <summary>
		/// Picks the person prefix from m_bPodatnik, then delegates.
		/// </summary>
		protected void AddShortPodatnikData(Page p, ref int startName, int x, int y)
		{
			string person = "Podatnik";
			if (!m_bPodatnik)
				person = "Malzonek";
			AddShortPodatnikData(p, person, ref startName, x, y);
		}

		protected void AddShortPodatnikDataNew(Page p, ref int startName, int x, int y, int nazw_width = 360, int imie_width = 280, int data_ur_width = 238)
		{
			string person = "Podatnik";
			if (!m_bPodatnik)
				person = "Malzonek";
			AddShortPodatnikDataNew(p, person, ref startName, x, y, nazw_width, imie_width, data_ur_width);
		}

		/// <summary>
		/// Both ends of the range are inclusive, and the names are the numbers as strings. Missing
		/// numbers are skipped.
		/// </summary>
		protected void SetFieldAttribute(int from, int to, Field.FieldAttribute a)
		{
			for (int i = from; i <= to; i++)
			{
				PageField f = GetField(string.Format("{0}", i));
				if (f != null)
					f.Attribute = a;
			}
		}

		/// <summary>
		/// A missing name throws an exception that names the field. Fields earlier in the array
		/// have already been changed by then.
		/// </summary>
		protected void SetReadOnlyFieldAttribute(string[] names)
		{
			foreach (string name in names)
			{
				PageField f = GetField(name);
				if (f == null)
					throw new Exception("Brak pola " + name);
				f.Attribute = Field.FieldAttribute.ReadOnly;
			}
		}

		protected void SetFieldAttribute(string[] names, Field.FieldAttribute a)
		{
			foreach (string name in names)
				GetField(name).Attribute = a;
		}

		/// <summary>
		/// Takes one percent, truncated toward zero to one decimal place. The value is scaled by
		/// 0.1, cut to an int, then divided by 10: 1234.56 → 123.456 → 123 → 12.3. The int
		/// conversion throws OverflowException when the scaled value is outside int range.
		/// </summary>
		public decimal SetOPPValue(decimal value)
		{
			return (int)(value * 0.1m) / 10m;
		}

		/// <summary>
		/// Lays out twelve person fields in four rows, cy apart, named consecutively from startName
		/// and each initialised to "". startName is passed by value, so the caller must advance its
		/// own counter by 12. This layout has no ".Poczta" box.
		/// </summary>
		protected void AddPodatnikData2019(Page p, string person, int startName, int x, int y, float cy, int nazwiskoW = 460, int imieW = 182)
		{
			float row = y;
			PageField f = p.AddTextField((startName++).ToString(), new Rectangle(x, (int)row, nazwiskoW, 28), 81, Field.Kategoria.Nazwisko);
			f.SetValue("");
			f.Tag = person + ".Name";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 490, (int)row, imieW, 28), 30, Field.Kategoria.Imie);
			f.SetValue("");
			f.Tag = person + ".Surname";
			f = p.AddDateField((startName++).ToString(), new Rectangle(x + 731, (int)row, 238, 28));
			f.SetValue("");
			f.Tag = person + ".BirdthDate";

			row = y + cy;
			f = p.AddCountryField((startName++).ToString(), new Rectangle(x, (int)row, 200, 28));
			f.SetValue("");
			f.Tag = person + ".Country";
			f = p.AddWojewodztwo2Field((startName++).ToString(), new Rectangle(x + 216, (int)row, 420, 28));
			f.SetValue("");
			f.Tag = person + ".Wojewodztwo";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 700, (int)row, 290, 28), 36, Field.Kategoria.Powiat);
			f.SetValue("");
			f.Tag = person + ".Powiat";

			row = y + cy * 2f;
			f = p.AddTextField((startName++).ToString(), new Rectangle(x, (int)row, 250, 28), 36, Field.Kategoria.Gmina);
			f.SetValue("");
			f.Tag = person + ".Gmina";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 261, (int)row, 490, 28), 65, Field.Kategoria.Ulica);
			f.SetValue("");
			f.Tag = person + ".Street";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 779, (int)row, 90, 28), 9, Field.Kategoria.NrDomu);
			f.SetValue("");
			f.Tag = person + ".NrDomu";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 892, (int)row, 90, 28), 10, Field.Kategoria.NrLokalu);
			f.SetValue("");
			f.Tag = person + ".NrLokalu";

			row = y + cy * 3f;
			f = p.AddTextField((startName++).ToString(), new Rectangle(x, (int)row, 600, 28), 56, Field.Kategoria.Miasto);
			f.SetValue("");
			f.Tag = person + ".City";
			f = p.AddKodPocztowyField((startName++).ToString(), new Rectangle(x + 720, (int)row, 130, 28));
			f.SetValue("");
			f.Tag = person + ".PostCode";
		}

		/// <summary>
		/// Thirteen fields: the same four rows plus a ".Poczta" box on the last row.
		/// delta_nr_domu_y shifts the house-number box along x. The caller's counter is not
		/// advanced.
		/// </summary>
		protected void AddPodatnikDataNew(Page p, string person, int startName, int x, int y, float cy, int delta_nr_domu_y = 0)
		{
			float row = y;
			PageField f = p.AddTextField((startName++).ToString(), new Rectangle(x, (int)row, 385, 28), 81, Field.Kategoria.Nazwisko);
			f.SetValue("");
			f.Tag = person + ".Name";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 406, (int)row, 270, 28), 30, Field.Kategoria.Imie);
			f.SetValue("");
			f.Tag = person + ".Surname";
			f = p.AddDateField((startName++).ToString(), new Rectangle(x + 731, (int)row, 238, 28));
			f.SetValue("");
			f.Tag = person + ".BirdthDate";

			row = y + cy;
			f = p.AddCountryField((startName++).ToString(), new Rectangle(x, (int)row, 200, 28));
			((PageCountryField)f).SetValue("");
			f.Tag = person + ".Country";
			f = p.AddWojewodztwo2Field((startName++).ToString(), new Rectangle(x + 216, (int)row, 400, 28));
			f.SetValue("");
			f.Tag = person + ".Wojewodztwo";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 664, (int)row, 300, 28), 36, Field.Kategoria.Powiat);
			f.SetValue("");
			f.Tag = person + ".Powiat";

			row = y + cy * 2f;
			f = p.AddTextField((startName++).ToString(), new Rectangle(x, (int)row, 250, 28), 36, Field.Kategoria.Gmina);
			f.SetValue("");
			f.Tag = person + ".Gmina";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 263, (int)row, 470, 28), 65, Field.Kategoria.Ulica);
			f.SetValue("");
			f.Tag = person + ".Street";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 766 + delta_nr_domu_y, (int)row, 90, 28), 9, Field.Kategoria.NrDomu);
			f.SetValue("");
			f.Tag = person + ".NrDomu";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 892, (int)row, 90, 28), 10, Field.Kategoria.NrLokalu);
			f.SetValue("");
			f.Tag = person + ".NrLokalu";

			row = y + cy * 3f;
			f = p.AddTextField((startName++).ToString(), new Rectangle(x, (int)row, 410, 28), 56, Field.Kategoria.Miasto);
			f.SetValue("");
			f.Tag = person + ".City";
			f = p.AddKodPocztowyField((startName++).ToString(), new Rectangle(x + 430, (int)row, 150, 28));
			f.SetValue("");
			f.Tag = person + ".PostCode";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 598, (int)row, 380, 28), 56, Field.Kategoria.Poczta);
			f.SetValue("");
			f.Tag = person + ".Poczta";
		}

		/// <summary>
		/// Twelve fields. The postcode box sits at the absolute kod_poczt_x, not relative to x.
		/// City, postcode and voivodeship widths are parameters.
		/// </summary>
		protected void AddPodatnikData2(Page p, string person, int startName, int x, int y, float cy, int delta_nr_domu_y = 0, int miejsc_width = 480, int kod_poczt_x = 606, int kod_poczt_width = 480, int woj_width = 400)
		{
			float row = y;
			PageField f = p.AddTextField((startName++).ToString(), new Rectangle(x, (int)row, 385, 28), 81, Field.Kategoria.Nazwisko);
			f.SetValue("");
			f.Tag = person + ".Name";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 406, (int)row, 270, 28), 30, Field.Kategoria.Imie);
			f.SetValue("");
			f.Tag = person + ".Surname";
			f = p.AddDateField((startName++).ToString(), new Rectangle(x + 731, (int)row, 238, 28));
			f.SetValue("");
			f.Tag = person + ".BirdthDate";

			row = y + cy;
			f = p.AddCountryField((startName++).ToString(), new Rectangle(x, (int)row, 200, 28));
			((PageCountryField)f).SetValue("");
			f.Tag = person + ".Country";
			f = p.AddWojewodztwo2Field((startName++).ToString(), new Rectangle(x + 216, (int)row, woj_width, 28));
			f.SetValue("");
			f.Tag = person + ".Wojewodztwo";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 664, (int)row, 300, 28), 36, Field.Kategoria.Powiat);
			f.SetValue("");
			f.Tag = person + ".Powiat";

			row = y + cy * 2f;
			f = p.AddTextField((startName++).ToString(), new Rectangle(x, (int)row, 250, 28), 36, Field.Kategoria.Gmina);
			f.SetValue("");
			f.Tag = person + ".Gmina";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 263, (int)row, 420, 28), 65, Field.Kategoria.Ulica);
			f.SetValue("");
			f.Tag = person + ".Street";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 780 + delta_nr_domu_y, (int)row, 90, 28), 9, Field.Kategoria.NrDomu);
			f.SetValue("");
			f.Tag = person + ".NrDomu";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 892, (int)row, 90, 28), 10, Field.Kategoria.NrLokalu);
			f.SetValue("");
			f.Tag = person + ".NrLokalu";

			row = y + cy * 3f;
			f = p.AddTextField((startName++).ToString(), new Rectangle(x, (int)row, miejsc_width, 28), 56, Field.Kategoria.Miasto);
			f.SetValue("");
			f.Tag = person + ".City";
			f = p.AddKodPocztowyField((startName++).ToString(), new Rectangle(kod_poczt_x, (int)row, kod_poczt_width, 28));
			f.SetValue("");
			f.Tag = person + ".PostCode";
		}

		/// <summary>
		/// Twelve fields. The house-number box is at x + 700, the flat box at x + 840 with width
		/// 120, and the postcode box at x + 500.
		/// </summary>
		protected void AddPodatnikData3(Page p, string person, int startName, int x, int y, float cy, int delta_nr_domu_y = 0)
		{
			float row = y;
			PageField f = p.AddTextField((startName++).ToString(), new Rectangle(x, (int)row, 385, 28), 81, Field.Kategoria.Nazwisko);
			f.SetValue("");
			f.Tag = person + ".Name";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 406, (int)row, 270, 28), 30, Field.Kategoria.Imie);
			f.SetValue("");
			f.Tag = person + ".Surname";
			f = p.AddDateField((startName++).ToString(), new Rectangle(x + 731, (int)row, 238, 28));
			f.SetValue("");
			f.Tag = person + ".BirdthDate";

			row = y + cy;
			f = p.AddCountryField((startName++).ToString(), new Rectangle(x, (int)row, 200, 28));
			((PageCountryField)f).SetValue("");
			f.Tag = person + ".Country";
			f = p.AddWojewodztwo2Field((startName++).ToString(), new Rectangle(x + 216, (int)row, 400, 28));
			f.SetValue("");
			f.Tag = person + ".Wojewodztwo";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 664, (int)row, 300, 28), 36, Field.Kategoria.Powiat);
			f.SetValue("");
			f.Tag = person + ".Powiat";

			row = y + cy * 2f;
			f = p.AddTextField((startName++).ToString(), new Rectangle(x, (int)row, 250, 28), 36, Field.Kategoria.Gmina);
			f.SetValue("");
			f.Tag = person + ".Gmina";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 263, (int)row, 420, 28), 65, Field.Kategoria.Ulica);
			f.SetValue("");
			f.Tag = person + ".Street";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 700 + delta_nr_domu_y, (int)row, 90, 28), 9, Field.Kategoria.NrDomu);
			f.SetValue("");
			f.Tag = person + ".NrDomu";
			f = p.AddTextField((startName++).ToString(), new Rectangle(x + 840, (int)row, 120, 28), 10, Field.Kategoria.NrLokalu);
			f.SetValue("");
			f.Tag = person + ".NrLokalu";

			row = y + cy * 3f;
			f = p.AddTextField((startName++).ToString(), new Rectangle(x, (int)row, 480, 28), 56, Field.Kategoria.Miasto);
			f.SetValue("");
			f.Tag = person + ".City";
			f = p.AddKodPocztowyField((startName++).ToString(), new Rectangle(x + 500, (int)row, 480, 28));
			f.SetValue("");
			f.Tag = person + ".PostCode";
		}

		/// <summary>
		/// Adds nine address fields in three rows. Each name is name_prefix plus a running number,
		/// and the caller's kName advances through ref. An empty person leaves the fields untagged,
		/// which keeps them out of tag lookups. The third row sits cy + 1 below the second, and the
		/// postcode box uses the absolute x 790.
		/// </summary>
		protected void AddAdresTable(Page p, string person, ref int kName, int x, int y, int cy, int woj_width, string name_prefix = "")
		{
			bool with_tag = !string.IsNullOrEmpty(person);

			PageField f = p.AddCountryField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x, y, 200, 28));
			f.SetValue("");
			if (with_tag)
				f.Tag = person + ".Country";
			f = p.AddWojewodztwo2Field(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x + 215, y, woj_width, 28));
			f.SetValue("");
			if (with_tag)
				f.Tag = person + ".Wojewodztwo";
			f = p.AddTextField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x + 685, y, 300, 28), 36, Field.Kategoria.Powiat);
			f.SetValue("");
			if (with_tag)
				f.Tag = person + ".Powiat";

			y += cy;
			f = p.AddTextField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x, y, 242, 28), 36, Field.Kategoria.Gmina);
			f.SetValue("");
			if (with_tag)
				f.Tag = person + ".Gmina";
			f = p.AddTextField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x + 261, y, 500, 28), 65, Field.Kategoria.Ulica);
			f.SetValue("");
			if (with_tag)
				f.Tag = person + ".Street";
			f = p.AddTextField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x + 779, y, 90, 28), 9, Field.Kategoria.NrDomu);
			f.SetValue("");
			if (with_tag)
				f.Tag = person + ".NrDomu";
			f = p.AddTextField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x + 892, y, 90, 28), 10, Field.Kategoria.NrLokalu);
			f.SetValue("");
			if (with_tag)
				f.Tag = person + ".NrLokalu";

			y += cy + 1;
			f = p.AddTextField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x, y, 630, 28), 56, Field.Kategoria.Miasto);
			f.SetValue("");
			if (with_tag)
				f.Tag = person + ".City";
			f = p.AddKodPocztowyField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(790, y, 200, 28));
			f.SetValue("");
			if (with_tag)
				f.Tag = person + ".PostCode";
		}

		/// <summary>
		/// The same nine-field address table, with xOffset as the row pitch and wNazwa as the width
		/// of the voivodeship box.
		/// </summary>
		protected void AddAdresTable(Page p, string person, ref int kName, float x, float y, float xOffset, float wNazwa, string prefix)
		{
			// The int casts truncate the float arguments toward zero.
			AddAdresTable(p, person, ref kName, (int)x, (int)y, (int)xOffset, (int)wNazwa, prefix);
		}

		/// <summary>
		/// Lets fills skip absent and read-only fields, so their content is kept.
		/// </summary>
		private bool CanChangePersonData(PageField f)
		{
			return f != null && f.Attribute != Field.FieldAttribute.ReadOnly;
		}

		/// <summary>
		/// Copies a stored person into the fields tagged with the m_strPerson prefix. Only
		/// non-empty source values overwrite, so existing text survives gaps in the record; the
		/// identifier and the birth date are written without that check. The identifier field
		/// receives NIP or PESEL according to isNip. The surname goes to ".Name" and the first name
		/// to ".Surname", mirroring GetPodatnik. The method ends with a full Validate and a repaint
		/// of every page panel.
		/// </summary>
		private void InsertPodatnikDataByTag(PitDB.Model.Podatnik row, string m_strPerson, bool isNip)
		{
			PageField f = null;
			m_strPesel = row.Pesel;

			f = GetTagField(m_strPerson + ".Nip");
			if (CanChangePersonData(f))
				f.SetValue(isNip ? row.Nip : row.Pesel);

			if (!string.IsNullOrEmpty(row.Surname))
			{
				f = GetTagField(m_strPerson + ".Name");
				if (CanChangePersonData(f))
					f.SetValue(row.Surname);
			}

			// Only a master form takes the tax office; SetUSNazwa ignores a null office.
			if (IsMaster)
				SetUSNazwa(row.UrzadSkarbowy);

			if (!string.IsNullOrEmpty(row.Name))
			{
				f = GetTagField(m_strPerson + ".Surname");
				if (CanChangePersonData(f))
					f.SetValue(row.Name);
			}

			f = GetTagField(m_strPerson + ".BirdthDate");
			// Written as dd-MM-yyyy, the format GetPodatnik parses back.
			if (CanChangePersonData(f))
				f.SetValue(row.BirdthDate.ToString("dd-MM-yyyy"));

			if (!string.IsNullOrEmpty(row.Adres.Kraj))
			{
				f = GetTagField(m_strPerson + ".Country");
				if (CanChangePersonData(f))
					f.SetValue(row.Adres.Kraj);
			}
			if (!string.IsNullOrEmpty(row.Adres.Wojewodztwo))
			{
				f = GetTagField(m_strPerson + ".Wojewodztwo");
				if (CanChangePersonData(f))
					f.SetValue(row.Adres.Wojewodztwo);
			}
			if (!string.IsNullOrEmpty(row.Adres.Powiat))
			{
				f = GetTagField(m_strPerson + ".Powiat");
				if (CanChangePersonData(f))
					f.SetValue(row.Adres.Powiat);
			}
			if (!string.IsNullOrEmpty(row.Adres.Gmina))
			{
				f = GetTagField(m_strPerson + ".Gmina");
				if (CanChangePersonData(f))
					f.SetValue(row.Adres.Gmina);
			}
			if (!string.IsNullOrEmpty(row.Adres.Ulica))
			{
				f = GetTagField(m_strPerson + ".Street");
				if (CanChangePersonData(f))
					f.SetValue(row.Adres.Ulica);
			}
			if (!string.IsNullOrEmpty(row.Adres.Nrdomu))
			{
				f = GetTagField(m_strPerson + ".NrDomu");
				if (CanChangePersonData(f))
					f.SetValue(row.Adres.Nrdomu);
			}
			if (!string.IsNullOrEmpty(row.Adres.Nrlokalu))
			{
				f = GetTagField(m_strPerson + ".NrLokalu");
				if (CanChangePersonData(f))
					f.SetValue(row.Adres.Nrlokalu);
			}
			if (!string.IsNullOrEmpty(row.Adres.Miejscowosc))
			{
				f = GetTagField(m_strPerson + ".City");
				if (CanChangePersonData(f))
					f.SetValue(row.Adres.Miejscowosc);
			}
			if (!string.IsNullOrEmpty(row.Adres.KodPocztowy))
			{
				f = GetTagField(m_strPerson + ".PostCode");
				if (CanChangePersonData(f))
					f.SetValue(row.Adres.KodPocztowy);
			}
			if (!string.IsNullOrEmpty(row.Adres.Poczta))
			{
				f = GetTagField(m_strPerson + ".Poczta");
				if (CanChangePersonData(f))
					f.SetValue(row.Adres.Poczta);
			}
			if (!string.IsNullOrEmpty(row.DrugieImie))
			{
				f = GetTagField(m_strPerson + ".DrugieImie");
				if (CanChangePersonData(f))
					f.SetValue(row.DrugieImie);
			}

			Validate(null, true);

			for (int i = 0; i < m_pages.Count; i++)
			{
				if (m_pages[i].PagePanel != null)
					m_pages[i].PagePanel.Invalidate();
			}
		}

		public void InsertPodatnikData(PitDB.Model.Podatnik row, string m_strPerson, bool isNip)
		{
			InsertPodatnikDataByTag(row, m_strPerson, isNip);
		}

        /// <summary>
        /// Runs each field's input check on its current text. A field that passes gets an empty
        /// error message. A field that fails gets the exception text with the trailing Esc hint
        /// removed. The method ends with Validate, passing validate_main on.
        /// </summary>
        public void CheckDocument(bool validate_main)
        {
            int fc = 0;
            for (int i = 0; i < this.m_pages.Count; i++)
            {
                fc = this.m_pages[i].GetFieldCount();
                for (int j = 0; j < fc; j++)
                {
                    PageField f = null;
                    try
                    {
                        f = this.m_pages[i].GetField(j);
                        f.UserInputValidate(f.Value.ToString());

                        this.UpdateErrorMessage(Pit.Types.WarningType.Error, f.Name, "");
                    }
                    catch (Exception ex)
                    {
                        string msg = ex.Message;
                        if (msg.Contains("Aby wyjść naciśnij klawisz Esc"))
                            msg = msg.Replace("\n\nAby wyjść naciśnij klawisz Esc", "");
                        this.UpdateErrorMessage(Pit.Types.WarningType.Error, f.Name, msg);
                    }
                }
            }

            this.Validate(null, validate_main);
        }

        /// <summary>
        /// Keeps at least one box of a group checked: when the changed box pf belongs to the group
        /// and none is checked, pf is checked again. A pf that is not Normal, or lies outside the
        /// group, is ignored.
        /// </summary>
        protected void CheckBoxesOneOrMore(PageField pf, string[] names)
		{
			if (pf == null)
				return;
			if (pf.Attribute != Field.FieldAttribute.Normal)
				return;
			ArrayList fields_names = new ArrayList(names);
			if (fields_names.Contains(pf.Name) == false)
				return;
			bool bCheck = false;
			foreach (string n in names)
				bCheck |= (bool)GetField(n).Value;
			if (bCheck == false)
				pf.SetValue(true);
		}

		/// <summary>
		/// Radio-style group. If a change leaves zero or several boxes checked, all are cleared and
		/// only pf is set. With A checked, checking B gives a count of 2 and leaves only B;
		/// unchecking A gives 0 and re-checks A.
		/// </summary>
		protected void CheckBoxesOnlyOne(PageField pf, params string[] names)
		{        
			if (pf == null)
				return;
			if (pf.Attribute != Field.FieldAttribute.Normal)
				return;
			ArrayList fields_names = new ArrayList(names);
			bool checkBoxEvent = fields_names.Contains(pf.Name);      
			if (checkBoxEvent)
			{
				int check_count = 0;
				foreach (string n in names)
				{
					if ((bool)GetField(n).Value)
						check_count++;
				}
				if (check_count > 1 || check_count == 0)
				{
					foreach (string n in names)
						GetField(n).SetValue(false);
					pf.SetValue(true);
				}
			}
		}
        /// <summary>
        /// Like CheckBoxesOnlyOne, but it reacts only to more than one checked box, so unchecking
        /// the last box leaves the group empty.
        /// </summary>
        protected void CheckBoxesOneOrNothing(PageField pf, params string[] names)
        {
            if (pf == null)
                return;
            if (pf.Attribute != Field.FieldAttribute.Normal)
                return;
            ArrayList fields_names = new ArrayList(names);
            bool checkBoxEvent = fields_names.Contains(pf.Name);
            if (checkBoxEvent)
            {
                int check_count = 0;
                foreach (string n in names)
                {
                    if ((bool)GetField(n).Value)
                        check_count++;
                }
                if (check_count > 1)
                {
                    foreach (string n in names)
                        GetField(n).SetValue(false);
                    pf.SetValue(true);
                }
            }
        }

        /// <summary>
        /// Sends a Clear warning for each numeric name in the inclusive range.
        /// </summary>
        public void ClearErrorMessage(int from, int to)
		{
			for (int i = from; i <= to; i++)
				UpdateErrorMessage(Pit.Types.WarningType.Clear, i.ToString(), "");
		}

		public void ClearErrorMessage(string[] names)
		{
			foreach (string n in names)
				UpdateErrorMessage(Pit.Types.WarningType.Clear, n, "");
		}

		/// <summary>
		/// Names without a field are skipped, so an empty list, or one where no name has a field,
		/// gives true. The loop stops at the first non-empty field.
		/// </summary>
		protected bool IsAllEmpty(string[] names)
		{
			bool bAll = true;
			foreach (string n in names)
			{
				PageField f = GetField(n);
				if (f != null)
				{
					bAll = f.IsEmpty();
					if (bAll == false)
						break;
				}
			}
			return bAll;
		}

		protected bool IsAllEmpty(int from, int to)
		{
			bool bAll = true;
			for (int i = from; i <= to; i++)
			{
				PageField f = GetField(i.ToString());
				if (f != null)
				{
					bAll = f.IsEmpty();
					if (bAll == false)
						break;
				}
			}
			return bAll;
		}

		/// <summary>
		/// True only if at least one named field exists and none of the existing ones is empty. An
		/// empty list gives false, so this is not the negation of IsAllEmpty.
		/// </summary>
		public bool IsAllEntered(params string[] names)
		{
			bool bAll = false;
			foreach (string n in names)
			{
				PageField f = GetField(n);
				if (f != null)
				{
					bAll = !f.IsEmpty();
					if (bAll == false)
						break;
				}
			}
			return bAll;
		}

		public bool IsAllEntered(int from, int to)
		{
			bool bAll = false;
			for (int i = from; i <= to; i++)
			{
				PageField f = GetField(i.ToString());
				if (f != null)
				{
					bAll = !f.IsEmpty();
					if (bAll == false)
						break;
				}
			}
			return bAll;
		}

		/// <summary>
		/// Forwards the message to the collection's viewer with this document's title; nothing
		/// happens without a viewer. The field object is null for an unknown name, but the viewer
		/// still receives the name.
		/// </summary>
		public void UpdateErrorMessage(Pit.Types.WarningType type, string field, string msg)
		{
			PageField f = GetField(field);			
			if (m_documents.DocsViewer != null)
				m_documents.DocsViewer.UpdateErrorMessage(f, type, GetTitle(), field, msg);
		}

		public void RemoveErrorMessage(string field)
		{
			if (m_documents.DocsViewer != null)
				m_documents.DocsViewer.RemoveErrorMsg(field, GetTitle());
		}
        /// <summary>
        /// A master detaches each child and removes it from the shared collection. A child leaves
        /// its master's list and triggers a revalidation of the master. Then every page panel is
        /// disposed and the page list is emptied, after which field lookups find nothing.
        /// </summary>
        public void DocumentClear()
		{
			if ( IsMaster)
			{
				for (int i=0; i<m_childDocuments.Count; i++)
				{
					Document d = m_childDocuments[i];
					d.ClearMaster();
					m_documents.RemoveDocument(d);
				}
			}
			else
			{
				if (m_masterDocument != null)
				{
					m_masterDocument.m_childDocuments.Remove(this);
					m_masterDocument.Validate(null, true);
					m_masterDocument = null;
				}
			}
			for (int i = 0; i < m_pages.Count; i++)
			{
				if (m_pages[i].PagePanel != null)
					m_pages[i].PagePanel.Dispose();
			}
			m_pages.Clear();
			
		}
		public void ClearMaster()
		{
			m_masterDocument = null;
		}

        /// <summary>
        /// Works on main_doc, not on this instance. Each calculation-type field of main_doc is cast
        /// to PageCalcField and recomputed from main_doc.
        /// </summary>
        public void UpdateCalcFields(Document main_doc)
        {
            for (int i = 0; i < main_doc.GetFieldsCount(); i++)
            {
                if (main_doc.GetField(i).Type == Field.FieldType.Calculation)
                    ((PageCalcField)main_doc.GetField(i)).UpdateCalcField(main_doc);
            }
        }

        /// <summary>
        /// Factory for forms whose constructors take no settlement parameters. A type not listed
        /// here returns null.
        /// </summary>
        public static Document DocumentNew(Pit.Types.DocType type, Documents docItems, bool bPodatnik, ContextApp context)
        {
            Document d = null;
            switch (type)
            {
                case Pit.Types.DocType.PIT_11ALL:
                    d = new PIT_11ALL_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.PIT_2K:
                    d = new PIT_2K_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.PIT_28B:
                    d = new PIT_28B_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.PIT_O:
                    d = new PIT_O_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.PIT_B:
                    d = new PIT_B_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.PIT_ZG:
                    d = new PIT_ZG_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.PIT_Z:
                    d = new PIT_Z_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.PIT_SSER:
                    d = new PIT_SSER_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.PIT_M:
                    d = new PIT_M_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.PIT_D:
                    d = new PIT_D_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.PIT_BR:
                    d = new PIT_BR_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.PIT_DS:
                    d = new PIT_DS_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.Przelew:
                    d = new Przelew_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.UPO:
                    d = new UPO_Document(docItems, bPodatnik, context);
                    break;
                case Pit.Types.DocType.PIT_IP:
                    d = new PIT_IP_Document(docItems, bPodatnik, context);
                    break;

            }
            return d;
        }

        /// <summary>
        /// Factory for settlement forms. PIT_28, PIT_36, PIT_36L, PIT_37, PIT_38 and PIT_39 receive
        /// the parameters, while PIT_11, PIT_11ALL, ZAP_3 and PIT_OP are built without them. Every
        /// other type falls through to the parameterless factory.
        /// </summary>
        public static Document DocumentNew(Pit.Types.DocType type, Documents docItems, bool bPodatnik, DocumentParameters parameters, ContextApp context)
		{
			Document d = null;
			switch (type)
			{
				case Pit.Types.DocType.PIT_11:
					d = new PIT_11_Document(docItems, bPodatnik, context);
					break;
				case Pit.Types.DocType.PIT_11ALL:
					d = new PIT_11ALL_Document(docItems, bPodatnik, context);
					break;
				case Pit.Types.DocType.PIT_28:
					d = new PIT_28_Document(docItems, bPodatnik, parameters, context);
					break;
				case Pit.Types.DocType.PIT_36:
					d = new PIT_36_Document(docItems, bPodatnik, parameters, context);
					break;
				case Pit.Types.DocType.PIT_36L:
					d = new PIT_36L_Document(docItems, bPodatnik, parameters, context);
					break;
				case Pit.Types.DocType.PIT_37:
					d = new PIT_37_Document(docItems, bPodatnik, parameters, context);
					break;
				case Pit.Types.DocType.PIT_38:
					d = new PIT_38_Document(docItems, bPodatnik, parameters, context);
					break;
				case Pit.Types.DocType.PIT_39:
					d = new PIT_39_Document(docItems, bPodatnik, parameters, context);
					break;

				case Pit.Types.DocType.ZAP_3:
					d = new ZAP_3_Document(docItems, bPodatnik, context);
					break;
                case Pit.Types.DocType.PIT_OP:
                    d = new PIT_OP_Document(docItems, bPodatnik, context);
                    break;
                default:
					d = DocumentNew(type, docItems, bPodatnik, context);
					break;

            }
			return d;
		}

		/// <summary>
		/// Layout hook called from both constructors; subclasses add their pages here.
		/// </summary>
		public virtual void DocumentNew()
		{
			
		}

		public string GetFriendlyName()
		{
			return DocFunction.GetFriendlyName(m_docType);
		}

		/// <summary>
		/// When the collection holds more than one document of this type, the title gets "(n z
		/// total)" appended, where n is this document's one-based position among them. For example,
		/// the second of three forms of one type gets "(2z3)" after its friendly name.
		/// </summary>
		public string GetTitle()
		{
			string s = GetFriendlyName();
			int cnt = 0;
			int n = 0;
			for (int i=0; i<m_documents.GetDocumentCount(); i++)
			{
				if (m_documents.DocItems[i].DocType == this.DocType)
					cnt++;
				if (m_documents.DocItems[i].Equals(this))
					n = cnt;
			}
			if (cnt > 1)
				s = string.Format("{0} ({1}z{2})", GetFriendlyName(), n, cnt);
			return s;
		}

		/// <summary>
		/// Reduces the fields, last to first, until the amount by which currentSum exceeds maxValue
		/// is absorbed. Example: current 1000, max 800, fields A = 150 and B = 100 give an excess
		/// of 200. B is zeroed, leaving 100, then A drops to 50 and the loop stops. Each visited
		/// field with a positive value gets an information message.
		/// </summary>
		protected void CheckSum(decimal currentSum, decimal maxValue, string[] fields)
		{
			if (currentSum > maxValue)
			{
				decimal suma = currentSum - maxValue;				
				for (int i=fields.Length-1; i >= 0; i--)
				{
					PageField f = GetField(fields[i]);
					decimal fvalue = Convert.ToDecimal(f.Value);
					if (fvalue > 0m)
						UpdateErrorMessage(Pit.Types.WarningType.Information, f.Name, "Zmniejszono kwotę do wielkości podatku");					
					if (fvalue >= suma)
					{						
						f.SetValue(fvalue - suma);
						break;
					}
					suma = suma - fvalue;
					f.SetValue(0d);
				}


			}
		}

		/// <summary>
		/// Reports an error and returns false when both identifier fields exist, are non-empty and
		/// hold equal text. The method does not clear that message when the values differ.
		/// </summary>
		public bool CheckNipsPesels()
		{
			PageField podatnik = GetTagField("Podatnik.Nip");
			PageField malzonek = GetTagField("Malzonek.Nip");
			if (podatnik != null && malzonek != null
				&& podatnik.Value.ToString() == malzonek.Value.ToString()
				&& !string.IsNullOrEmpty(podatnik.Value.ToString())
				&& !string.IsNullOrEmpty(malzonek.Value.ToString()))
			{
				UpdateErrorMessage(Pit.Types.WarningType.Error, podatnik.Name, "NIP lub PESEL Podatnika i Małżonka są identyczne. Wprowadź poprawne dane.");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Validates the whole document; validateAll also revalidates the main form.
		/// </summary>
		public void Validate(bool validateAll)
		{
			Validate(null, validateAll);
		}

		/// <summary>
		/// Runs in this order: the identifier clash check, a repaint of all page panels,
		/// revalidation of Przelew children on a master, the tax office check, then the
		/// DisplayWarningMessages hook.
		/// </summary>
		public virtual void Validate(PageField pf, bool validate_main=true)
        {
            CheckNipsPesels();

            for (int i = 0; i < this.m_pages.Count; i++)
            {
                if (this.m_pages[i].PagePanel != null)
                    this.m_pages[i].PagePanel.Invalidate();
            }

            if ( IsMaster )
			{
				foreach(Document d in m_childDocuments)
				{
					if (d.DocType == DocType.Przelew)
						d.Validate(pf, true);
				}
			}

			ValidateUsExists();

			DisplayWarningMessages();			
		}

		/// <summary>
		/// Only master forms with a "pit.us" field are checked. An empty field shows a caption
		/// prompt, and a filled one clears it.
		/// </summary>
		private void ValidateUsExists()
		{
			PageField fUS = GetTagField("pit.us");
			if (fUS != null && fUS.IsEmpty() == true && IsMaster == true)
			{
				this.UpdateErrorMessage(Pit.Types.WarningType.Caption, fUS.Name, "Wybierz urząd skarbowy");
			}
			else
			if (fUS != null && fUS.IsEmpty() == false && IsMaster == true)
			{
				this.UpdateErrorMessage(Pit.Types.WarningType.Clear, fUS.Name, "");
			}
		}

		/// <summary>
		/// Driven by the stored m_sposobRozliczenia, not the checkbox-derived property. Sets the
		/// box for that method, makes two other boxes read-only, and sets m_bPodatnik: true for
		/// Podatnik and Oboje, false for Malzonek and Razem. Attributes are only set to read-only
		/// here, never back to Normal.
		/// </summary>
		protected void PreventChangePodatnikOrder()
		{
			switch(m_sposobRozliczenia)
			{
				case Pit.Types.SposobRozliczenia.Podatnik:
					GetField("6.1").SetValue(true);
					GetField("6.2").Attribute = Field.FieldAttribute.ReadOnly;
					GetField("6.3").Attribute = Field.FieldAttribute.ReadOnly;
					m_bPodatnik = true;
					break;
				case Pit.Types.SposobRozliczenia.Malzonek:
					GetField("6.2").SetValue(true);
					GetField("6.1").Attribute = Field.FieldAttribute.ReadOnly;
					GetField("6.4").Attribute = Field.FieldAttribute.ReadOnly;
					m_bPodatnik = false;
					break;
				case Pit.Types.SposobRozliczenia.Razem:
					GetField("6.3").SetValue(true);
					GetField("6.1").Attribute = Field.FieldAttribute.ReadOnly;
					GetField("6.4").Attribute = Field.FieldAttribute.ReadOnly;
					m_bPodatnik = false;
					break;
				case Pit.Types.SposobRozliczenia.Oboje:
					GetField("6.1").SetValue(false);
					GetField("6.4").SetValue(true);
					GetField("6.2").Attribute = Field.FieldAttribute.ReadOnly;
					GetField("6.3").Attribute = Field.FieldAttribute.ReadOnly;
					m_bPodatnik = true;
					break;
			}
		}

		protected virtual void DisplayWarningMessages()
		{
		}
		
		/// <summary>
		/// Reads the "pit.korekta" checkbox and is independent of the Korekta property. Returns
		/// false when the form has no such field.
		/// </summary>
		public bool IsKorekta()
		{
			PageField f = GetTagField("pit.korekta");
			if (f != null && (bool)f.Value == true)
				return true;
			return false;
		}

		/// <summary>
		/// The dialog receives the same stored CalcField object each time it is opened for that
		/// field name.
		/// </summary>
		public virtual void ButtonSumatorClick(string field_name)
		{
			CalcField calc_field = GetCalcField(field_name);
			KalkulatorDialog d = new KalkulatorDialog(calc_field);
            d.FieldName = field_name;
            d.Document = this;
			d.ShowDialog();
		}

		void Button1_Click(object sender, AddButtonEvent e)
		{
			string name = ((ZestawSimpleButton)sender).Name;
			ButtonSumatorClick(name);
		}

		/// <summary>
		/// The first list always gets Σ buttons; the second gets them only when m_bPodatnik is
		/// false.
		/// </summary>
		protected void AddingSumator(List<string> FildsOsobno, List<string> FieldsRazem)
        {
            foreach (var field in FildsOsobno)
            {
                AddButton(field, "Σ", Button1_Click, 25, null, false, "sum");
            }
            if (!m_bPodatnik)
            {
                foreach (var field in FieldsRazem)
                {
                    AddButton(field, "Σ", Button1_Click, 25, null, false, "sum");
                }
            }
        }

		protected void AddUrzedySkarboweButton(string FieldName)
		{
			AddButton(FieldName, "Wybierz urząd skarbowy...", ButtonUrzedySkarbowe_Click, 150, null, false, "us");			
		}

		void ButtonUrzedySkarbowe_Click(object sender, AddButtonEvent e)
		{
			// The choice is blocked only when Zestaw reports CzypobranoUpo; with no Zestaw, the
			// dialog opens.
			if (m_documents.Zestaw?.CzypobranoUpo ?? false) return;
			UrzedySkarboweDialog d = new UrzedySkarboweDialog(this);
			d.Context = Context;
			d.ShowDialog();
		}
	
		/// <summary>
		/// Builds a person record from the fields tagged with the typ prefix. A 10-character
		/// identifier is stored as NIP; anything else, including an empty one, is stored as PESEL.
		/// A birth date that does not parse as dd-MM-yyyy leaves DateTime.MinValue, which
		/// IsDanePodatnikaEmpty treats as missing. The office is looked up by USKod and is null
		/// when no row matches.
		/// </summary>
		public PitDB.Model.Podatnik GetPodatnik(string typ)
		{
			PitDB.Model.Podatnik p = new PitDB.Model.Podatnik();
			string nip = ToStringTag(typ + ".Nip");
			if (nip.Length == 10)
			{
				p.Nip = nip;
				p.Pesel = null;
			}
			else
			{
				p.Pesel = nip;
				p.Nip = null;
			}
			p.Name = ToStringTag(typ + ".Surname");
			p.Surname = ToStringTag(typ + ".Name");
            if (DocType != DocType.ZAP_3)
            {
                string date_str = ToStringTag(typ + ".BirdthDate");
                string[] date_formats = { "dd-MM-yyyy" };
                DateTime dt;
                DateTime.TryParseExact(date_str, date_formats, new CultureInfo("pl-PL"), DateTimeStyles.None, out dt);
                p.BirdthDate = dt;
            }
			p.UrzadSkarbowy = Context.SessionDb.Query<PitDB.Model.UrzadSkarbowy>().Where(a => a.Kod == USKod).FirstOrDefault();
			p.Adres = new PitDB.Model.Adres();
			if (short_podatnik_name == false)
			{
				p.Adres.Kraj = ToStringTag(typ + ".Country");
				p.Adres.Wojewodztwo = ToStringTag(typ + ".Wojewodztwo");
				p.Adres.Powiat = ToStringTag(typ + ".Powiat");
				p.Adres.Gmina = ToStringTag(typ + ".Gmina");
				p.Adres.Ulica = ToStringTag(typ + ".Street");
				p.Adres.Nrdomu = ToStringTag(typ + ".NrDomu");
				p.Adres.Nrlokalu = ToStringTag(typ + ".NrLokalu");
				p.Adres.Miejscowosc = ToStringTag(typ + ".City");
				p.Adres.KodPocztowy = ToStringTag(typ + ".PostCode");
				p.Adres.Poczta = ToStringTag(typ + ".Poczta");
			}
			return p;
		}

		/// <summary>
		/// True when both identifiers, a name, the birth date (except on ZAP_3) or the address
		/// object is missing. The address part reads the form's "Podatnik." tag fields, not p. It
		/// reports empty only if all seven listed fields exist and are empty; a single missing
		/// field makes the address count as filled.
		/// </summary>
		public bool IsDanePodatnikaEmpty(PitDB.Model.Podatnik p)
		{
			if (string.IsNullOrEmpty(p.Nip) && string.IsNullOrEmpty(p.Pesel))
				return true;
			if (string.IsNullOrEmpty(p.Name) || string.IsNullOrEmpty(p.Surname))
				return true;
            if (DocType != DocType.ZAP_3)
            {
                if (p.BirdthDate == DateTime.MinValue)
                    return true;
            }
			if (p.Adres == null)
				return true;
			bool empty = true;
			foreach (string tag in new string[] { "Country", "Wojewodztwo", "Powiat", "Gmina", "NrDomu", "City", "PostCode" })
			{
				PageField f = GetTagField("Podatnik." + tag);
				if (f != null)
				{
					empty &= f.IsEmpty();
				}
				else
					empty = false;
			}
			return empty;
		}


		protected void ButtonWybierz_Click(object sender, AddButtonEvent e)
		{
			WaitCursor.Show();
            OppDialog d = new OppDialog(this);
			d.ShowDialog();
        }

		/// <summary>
		/// Converts backslashes in the stored relative name to the platform separator before
		/// joining it to the application path.
		/// </summary>
		public string GetSrcPdfPath()
		{
			return System.IO.Path.Combine(Common.Core.Constants.APP_PATH, m_pdfName.Replace('\\', System.IO.Path.DirectorySeparatorChar));
		}

		public virtual void SetEnableMalzonek()
		{
		}

		/// <summary>
		/// A null office is ignored. Otherwise the name goes into the "pit.us" field when that
		/// field exists, and the code goes into USKod in either case.
		/// </summary>
		public void SetUSNazwa(PitDB.Model.UrzadSkarbowy us)
		{
            if (us == null)
                return;

			PageField f = GetTagField("pit.us");
			if (f != null)
				f.SetValue(us.Nazwa);
			USKod = us.Kod;
		}

		/// <summary>
		/// Sets four OPP fields and leaves the "opp.1procent" amount unchanged. All four tags must
		/// exist on the form.
		/// </summary>
		public void SetOppDane(string krs, string celSzcz, bool zgoda, string infoDod)
		{
			GetTagField("opp.krs").SetValue(krs);
			GetTagField("opp.cel_szczeg").SetValue(celSzcz);
			GetTagField("opp.zgoda").SetValue(zgoda);
			GetTagField("opp.info").SetValue(infoDod);
		}
        public decimal GetNadplata()
        {
            PageField f = GetTagField("pit.nadplata");
            decimal overpayment = 0m;
            if (f != null)
            {
                // The value is written and parsed in the same culture.
                if (decimal.TryParse(f.Value.ToString(), out overpayment))
                    return overpayment;
            }
            return 0m;
        }

		/// <summary>
		/// Resets the flag of each named field to Normal.
		/// </summary>
		protected void SetCalculateFields(string[] fields) 
		{
			foreach (var field in fields)
			{
				GetField(field).Flaga = Field.Flag.Normal;
			}
		}

		/// <summary>
		/// Clears the whole OPP block, amount included; ValidateOpp calls it when the amount is
		/// zero.
		/// </summary>
		protected void ZerujKRS()
		{
			GetTagField("opp.krs").SetValue(string.Empty);
			GetTagField("opp.1procent").SetValue(0);
			GetTagField("opp.cel_szczeg").SetValue(string.Empty);
			GetTagField("opp.zgoda").SetValue(false);
			GetTagField("opp.info").SetValue(string.Empty);
		}

		/// <summary>
		/// True when every character is a digit by Char.IsDigit; an empty string also counts as
		/// valid. Length is not checked.
		/// </summary>
		protected bool IsKrs(string krs)
		{
			bool b = true;
			foreach (char l in krs)
				if (Char.IsDigit(l) == false)
					b = false;

			return b;
		}

		/// <summary>
		/// Adds a fixed-size button named after the field, whose click opens the OPP picker dialog.
		/// </summary>
		protected void AddWybierz(PageField f)
		{
			ZestawSimpleButton b = new ZestawSimpleButton();
			b.Height = 20;
			b.Width = 110;
			b.Text = "Wybierz OPP";
			b.Name = f.Name;
			b.AddButtonEvent += new AddButtonHandler(ButtonWybierz_Click);
			m_toolTip.SetToolTip(b, "Wybierz OPP");
			f.AddButton(b);
		}

		/// <summary>
		/// Does nothing when the field is missing. The button carries the field name as both Name
		/// and FieldNr, which the click handlers read to find the field, and calc_name is stored as
		/// CaclName.
		/// </summary>
		protected void AddButton(string field_name, string text, AddButtonHandler ev, int width, object tag, bool with_tooltip, string calc_name)
		{
			PageField f = GetField(field_name);
			if (f == null)
				return;

			ZestawSimpleButton b = new ZestawSimpleButton();
			b.Name = field_name;
			b.TabStop = false;
			b.Height = 20;
			b.Width = width;
			b.Text = text;
			b.Tag = tag;
			b.FieldNr = field_name;
			b.CaclName = calc_name;

			if (with_tooltip)
				m_toolTip.SetToolTip(b, text);

			b.AddButtonEvent += ev;
			f.AddButton(b);
		}

		/// <summary>
		/// Returns the existing entry, or creates, stores and returns a new one, so the result is
		/// never null.
		/// </summary>
		public CalcField GetCalcField(string field_name)
		{
			CalcField s = calc_field.Where(z => z.FieldName == field_name).FirstOrDefault();
			if (s != null)
				return s;
			s = new CalcField();
			s.FieldName = field_name;
			calc_field.Add(s);
			return s;
		}

		/// <summary>
		/// Adds five OPP fields with consecutive names: number, amount (read-only), detailed aim,
		/// consent checkbox and extra info. y is advanced by delta_y and then by info_cy through
		/// ref. The f argument is only a local variable, so the caller's copy does not change. The
		/// consent box sits at the absolute x 1002 plus check_x.
		/// </summary>
		protected void AddOppTable(Page p, PageField f, ref int kName, ref float y, ref float x1, int delta_y, int info_cy, int check_cy, int check_x = 0, int delta_kwota = 810, int poz_szcz_field = 830, int opp_info_field = 980, int kwota_width=165)
		{
			f = p.AddOppField(string.Format("{0}", kName++), new RectangleF(x1, y, 370f, 26f), OppSettings.OppAttribute());
			f.Tag = "opp.krs";
			f.SetValue("");
			AddWybierz(f);
			f = p.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1 + delta_kwota, y, kwota_width, 26f));
			f.Attribute = Field.FieldAttribute.ReadOnly;
			f.Tag = "opp.1procent";
			y += delta_y;

			f = p.AddOppFieldPro(string.Format("{0}", kName++), new RectangleF(x1, y, poz_szcz_field, 26f));
			f.Tag = "opp.cel_szczeg";
			f = p.AddCheckedField(string.Format("{0}", kName++), new Rectangle(1002 + check_x, (int)y + check_cy, 15, 15));
			f.Tag = "opp.zgoda";
			y += info_cy;

			f = p.AddTextField(string.Format("{0}", kName++), new RectangleF(x1, y, opp_info_field, 26f));
			f.Tag = "opp.info";
		}

        /// <summary>
        /// Adds name, country, and an account and bank pair. The pair is named "n.1" and "n.2" with
        /// the same number n, so kName moves on by three in total. y ends 96 + cy1 below its start.
        /// </summary>
        protected void AddRachunekOsobisty(Page p, PageField f, ref int kName, ref float y, float cy1 = 0)
		{
			f = p.AddTextField(string.Format("{0}", kName++), new RectangleF(100f, y, 920, 26f));
			f.Tag = Pit.Types.TagField.pit_Name.ToString();

			y += 47f;
			f = p.AddCountryField(string.Format("{0}", kName++), new RectangleF(100f, y, 500, 26));
			f.ValidateField = false;
			f.Tag = Pit.Types.TagField.pit_country.ToString();

			y += 49f + cy1;
			f = p.AddTextField(string.Format("{0}.1", kName), new RectangleF(220, y, 400, 26));
			f.Placeholder = "Format numeru [Kod kraju][Nr konta], np.: PL12345678912345678912345632";
			f.Tag = Pit.Types.TagField.pit_rach_przelew.ToString();
			f = p.AddTextField(string.Format("{0}.2", kName++), new RectangleF(890f, y, 200, 26f));
			f.Attribute = Field.FieldAttribute.ReadOnly;
			f.Tag = Pit.Types.TagField.pit_rach_bank.ToString();
		}

		/// <summary>
		/// A zero amount wipes the whole OPP block. With an amount but no number, the online set's
		/// number and aim are applied when present. Otherwise an entry is drawn at random, and a
		/// fixed number is passed to the picker when an online set exists. Only a number held in
		/// krs_nr is then checked for digits. The online-set branch writes the field but leaves
		/// krs_nr empty, so no check follows in that pass.
		/// </summary>
		protected void ValidateOpp()
		{
			decimal opp_value = Convert.ToDecimal(GetTagField("opp.1procent").Value);

			PageField f = GetTagField("opp.krs");
			if (f == null)
				return;
			string krs_nr = f.Value.ToString();

			if (opp_value == 0m)
			{
				ZerujKRS();
				return;
			}

			if ( string.IsNullOrEmpty(krs_nr) )
			{
				if (m_documents.ZestawOnline != null)
				{
					if (!string.IsNullOrEmpty(m_documents.ZestawOnline.Krs))
					{
						List<string> details = new List<string>();
						if (!string.IsNullOrEmpty(m_documents.ZestawOnline.CelSzczegolowy))
							details.Add(m_documents.ZestawOnline.CelSzczegolowy);
						UpdateKrsPro(m_documents.ZestawOnline.Krs, details, m_documents.ZestawOnline.ZgodaOpp, true);
					}
					else
					{
						RandomOpp(ref krs_nr, "0000448963");
					}
				}
				else
				{
					RandomOpp(ref krs_nr, string.Empty);
				}
			}

			if (string.IsNullOrEmpty(krs_nr) == false)
			{
				if (IsKrs(krs_nr) == false)
					UpdateErrorMessage(Pit.Types.WarningType.Caption, f.Name, "Numer KRS jest nieprawidłowy");
				else
					RemoveErrorMessage(f.Name);
			}
		}        

		/// <summary>
		/// Asks RandomizeOpp for an entry, passing default_krs when one is given. On a result, krs
		/// receives its number and the OPP fields are filled with consent off; a null result leaves
		/// krs unchanged.
		/// </summary>
		protected void RandomOpp(ref string krs, string default_krs)
		{			
            OppItem opp = null;

            if (string.IsNullOrEmpty(default_krs))
			{
                opp = RandomizeOpp.GetKrs();
			}
			else
			{
                opp = RandomizeOpp.GetKrs(default_krs);
			}
			if (opp != null)
			{
				krs = opp.KRS;
                UpdateKrsPro(krs, opp.Target.CelSzczegolowy.ToList(), false, opp.Target.Editable);
            }
		}

        /// <summary>
        /// Writes the number and the consent. The aim field changes only when the list has entries:
        /// its data source is replaced, the first entry is selected, and it becomes read-only
        /// unless edit is true. The aim field must be a PageOppField.
        /// </summary>
        public void UpdateKrsPro(string krs, List<string> l_details, bool zgoda, bool edit)
		{
            GetTagField("opp.krs").SetValue(krs);
            GetTagField("opp.zgoda").SetValue(zgoda);
            if (l_details.Count > 0)
			{
				var f = (PageOppField)GetTagField("opp.cel_szczeg");
				f.SetValue(string.Empty);
                f.SetDataSource(l_details, string.Empty, string.Empty);

                if (l_details.Count > 0)
				{
                    if (!edit)
                    {
						f.Attribute = Field.FieldAttribute.ReadOnly;
					}
                    else f.Attribute = Field.FieldAttribute.Normal;

                    f.SetValue(l_details[0]);
                    f.UpdateField();
				}
			}
		}

		/// <summary>
		/// Returns 0 for a missing field or for text that does not parse in the current culture.
		/// </summary>
		public decimal ToDecimal(string field_name)
		{
			decimal value = 0m;
			PageField f = GetField(field_name);
			if (f == null)
				return value;
			decimal.TryParse(f.Value.ToString(), out value);
			return value;
		}

		public decimal ToDecimalTag(string tag_name)
		{
			decimal value = 0m;
			PageField f = GetTagField(tag_name);
			if (f == null)
				return value;
			decimal.TryParse(f.Value.ToString(), out value);
			return value;
		}

		/// <summary>
		/// The value is cast directly, so the named field must hold a bool.
		/// </summary>
		public bool ToBool(string field_name)
		{
			PageField f = GetField(field_name);
			if (f == null)
				return false;
			return (bool)f.Value;
		}

		public sbyte ToByte(string field_name)
		{
			PageField f = GetField(field_name);
			if (f == null)
				return 0;
			return Convert.ToSByte(f.Value);
		}

		/// <summary>
		/// Returns the stored integer plus one, so 0 → 1 and 1 → 2, and a missing field gives 1.
		/// Results above 127 make Convert.ToSByte throw.
		/// </summary>
		public sbyte ToByte1_2(string field_name)
		{
			PageField f = GetField(field_name);
			if (f == null)
				return 1;
			return Convert.ToSByte( ( Convert.ToInt32(f.Value)+1));
		}

		public string ToString(string field_name)
		{
			PageField f = GetField(field_name);
			if (f == null)
				return string.Empty;
			return f.Value.ToString();
		}

		public string ToStringTag(string tag_name)
		{
			PageField f = GetTagField(tag_name);
			if (f == null)
				return string.Empty;
			return f.Value.ToString();
		}

		/// <summary>
		/// The field must be a PageDate2Field; a missing field gives DateTime.MinValue.
		/// </summary>
		public DateTime ToDateTime(string field_name)
		{
			PageField f = GetField(field_name);
			if (f == null)
				return DateTime.MinValue;
			return ((PageDate2Field)f).DateValue;
		}

		public DateTime ToDateTimeTag(string tag_name)
		{
			PageField f = GetTagField(tag_name);
			if (f == null)
				return DateTime.MinValue;
			return ((PageDate2Field)f).DateValue;
		}

		/// <summary>
		/// Filters the whole shared collection by type, not m_childDocuments. The result is a new
		/// list, empty when nothing matches.
		/// </summary>
		public List<Document> GetChildDocuments(Pit.Types.DocType type)
		{
			var d = m_documents.DocItems.Where(z => z.DocType == type).ToList();
			if (d == null)
				return new List<Document>();
			return d;
		}

		protected void AddPobierzGusButton(string[] fields)
		{
			foreach (var field in fields)
			{
				AddButton(field, "Pobierz z GUS", ButtonPobierzGus_click, 150, null, false, "gus_get");
			}
		}

		/// <summary>
		/// When the lookup dialog confirms, the event's field number and the fetched data go to
		/// SetGusDane, whose base version does nothing.
		/// </summary>
		void ButtonPobierzGus_click(object sender, AddButtonEvent e)
		{
			RegonDialog d = new RegonDialog();
			if (d.ShowDialog() == DialogResult.OK)
			{
				SetGusDane(e.FieldNr, d.DanePodmiot, d.PKD);
			}
		}

		protected virtual void SetGusDane(string field, PodmiotPelne dane_podmiotu, PodmiotPkd pkd)
		{

		}
        /// <summary>
        /// Field names are the integers as strings, and missing or unparsable fields add 0. The
        /// range overload includes both ends: SumFields(10, 12) adds fields "10", "11" and "12".
        /// </summary>
        protected decimal SumFields(params int[] fields)
        {
            decimal suma = 0.0M;
            foreach (int field in fields)
            {
                suma += ToDecimal(field.ToString());
            }
            return suma;
        }
        protected decimal SumFields(int start, int stop)
        {
            decimal suma = 0.0M;
            for (int field = start; field <= stop; field++)
                suma += ToDecimal(field.ToString());
            return suma;
        }
        /// <summary>
        /// The base class does nothing on this call; subclasses may override it.
        /// </summary>
        public virtual void AfterInit()
		{
		}
    }
}
