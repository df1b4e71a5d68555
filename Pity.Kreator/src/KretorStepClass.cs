using System;
using System.Collections.Generic;
using Pit.Types;
using PitScan.Business;
using Pity.Base;
using Pity.Base.Documents;
using Pity.Base.Interfaces;

namespace Pity.Kreator
{
    /// <summary>
    /// Collects the values a wizard page gives (by form field number) and writes them into the
    /// documents of the open set: the main form, its attachments and the identification data.
    /// </summary>
    public class KretorStepClass
    {
        /// <summary>
        /// One value waiting to be written. Typ None means the main form.
        /// </summary>
        private class Wartosc
        {
            public DocType Typ;
            public int NrZalacznika;
            public string NrPola;
            public object Value;
        }

        private readonly IFormZestaw form_zestaw;
        private readonly ContextApp context;
        private readonly List<Wartosc> wartosci = new List<Wartosc>();
        private readonly Dictionary<string, PitDB.Model.Podatnik> dane_osobowe = new Dictionary<string, PitDB.Model.Podatnik>();
        private readonly Dictionary<string, bool> identyfikator_nip = new Dictionary<string, bool>();

        public KretorStepClass(IFormZestaw form_zestaw, ContextApp context)
        {
            this.form_zestaw = form_zestaw;
            this.context = context;
        }

        private Documents Docs
        {
            get { return form_zestaw != null && form_zestaw.Documents != null ? form_zestaw.Documents : KreatorGlobals.Docs; }
        }

        /// <summary>
        /// A value of the main form (decimal, bool or text).
        /// </summary>
        public void AddDanePodatkowe(string nrPola, object value)
        {
            Add(DocType.None, 0, nrPola, value);
        }

        /// <summary>
        /// A value of the first attachment of the given type.
        /// </summary>
        public void AddAttachmentValue(DocType typ, string nrPola, object value)
        {
            Add(typ, 0, nrPola, value);
        }

        /// <summary>
        /// A value of the attachment copy nrZalacznika (0 = first) of the given type.
        /// </summary>
        public void AddAttachmentValue(DocType typ, int nrZalacznika, string nrPola, object value)
        {
            Add(typ, nrZalacznika, nrPola, value);
        }

        private void Add(DocType typ, int nr, string nrPola, object value)
        {
            if (string.IsNullOrEmpty(nrPola)) return;
            // A later value for the same field replaces the earlier one.
            wartosci.RemoveAll(w => w.Typ == typ && w.NrZalacznika == nr && w.NrPola == nrPola);
            wartosci.Add(new Wartosc { Typ = typ, NrZalacznika = nr, NrPola = nrPola, Value = value });
        }

        /// <summary>
        /// Identification data of the taxpayer (osoba "Podatnik") or the spouse ("Malzonek"),
        /// written into every document of the set by <see cref="CommitZestaw"/>.
        /// </summary>
        public void AddDaneIdentyfikacyjne(string osoba, PitDB.Model.Podatnik dane, bool isNip)
        {
            dane_osobowe[osoba] = dane;
            identyfikator_nip[osoba] = isNip;
        }

        /// <summary>
        /// Adds one more copy of an attachment to the set, for the taxpayer (or the spouse when
        /// malzonek is true).
        /// </summary>
        public Document AddZalacznik(DocType typ, bool malzonek, ContextApp ctx)
        {
            return DodajZalacznik(Docs, typ, !malzonek, ctx ?? context);
        }

        /// <summary>
        /// Adds an attachment of the given person to the set and to the set's viewer.
        /// </summary>
        public static Document DodajZalacznik(Documents docs, DocType typ, bool podatnik, ContextApp ctx)
        {
            if (docs == null || docs.MainDocument == null) return null;
            Document zal = docs.AddDocument(false, typ, podatnik, ctx);
            docs.MainDocument.AddChild(zal);
            if (docs.DocsViewer != null) docs.DocsViewer.AddDocument(zal);
            return zal;
        }

        /// <summary>
        /// Writes the collected values into their documents and recomputes the set: each attachment
        /// written to, then the main form. An attachment copy the set lacks is added first, unless
        /// all its values are empty.
        /// </summary>
        public void CommitZestawDaneLiczbowe()
        {
            Documents docs = Docs;
            if (docs == null || docs.MainDocument == null) return;
            try
            {
                List<Document> zalaczniki = new List<Document>();
                foreach (Wartosc w in wartosci)
                {
                    Document doc = GetDocument(docs, w.Typ, w.NrZalacznika, !IsEmpty(w.Value));
                    if (doc == null) continue;
                    PageField pf = doc.GetField(w.NrPola);
                    if (pf == null) continue;
                    SetValue(pf, w.Value);
                    if (doc != docs.MainDocument && !zalaczniki.Contains(doc)) zalaczniki.Add(doc);
                }
                wartosci.Clear();
                zalaczniki.ForEach(doc => doc.Validate(null, true));
                docs.MainDocument.Validate(null, true);
                docs.UpdateTagFields();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Writes the identification data and the collected values into the set.
        /// </summary>
        public void CommitZestaw()
        {
            Documents docs = Docs;
            if (docs == null) return;
            foreach (KeyValuePair<string, PitDB.Model.Podatnik> dane in dane_osobowe)
            {
                foreach (Document doc in docs.DocItems)
                    doc.InsertPodatnikData(dane.Value, dane.Key, identyfikator_nip[dane.Key]);
            }
            dane_osobowe.Clear();
            CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// True when the documents of the set hold no errors (warnings count as errors), so the
        /// page may be left.
        /// </summary>
        public bool IsErrors()
        {
            Documents docs = Docs;
            if (docs == null || docs.DocsViewer == null) return true;
            return docs.DocsViewer.GetErrorsCount(false) == 0;
        }

        /// <summary>
        /// Stores the set through the window that holds it, a set saved before (as by an earlier
        /// pass) under its name: "OK" when saved, otherwise the text to show.
        /// </summary>
        public string SaveZestaw()
        {
            CommitZestawDaneLiczbowe();
            if (form_zestaw == null) return "Brak otwartego zestawu do zapisania";
            try
            {
                bool zapisano = form_zestaw.Documents.Edit ? form_zestaw.SaveEdit(false) : form_zestaw.SaveZestaw();
                return zapisano ? "OK" : "Zestaw nie został zapisany";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// The document a value goes to; a missing attachment copy is added only for a value that
        /// is not empty.
        /// </summary>
        private Document GetDocument(Documents docs, DocType typ, int nr, bool dodaj)
        {
            if (typ == DocType.None) return docs.MainDocument;
            List<Document> lista = docs.GetDocuments(typ);
            while (lista.Count <= nr)
            {
                if (!dodaj) return null;
                if (AddZalacznik(typ, false, context) == null) return null;
                lista = docs.GetDocuments(typ);
            }
            return lista[nr];
        }

        /// <summary>
        /// Zero, false, null and blank text are empty.
        /// </summary>
        private static bool IsEmpty(object value)
        {
            if (value == null) return true;
            if (value is decimal d) return d == 0m;
            if (value is int i) return i == 0;
            if (value is bool b) return !b;
            return string.IsNullOrWhiteSpace(value.ToString());
        }

        private static void SetValue(PageField pf, object value)
        {
            if (value == null) return;
            if (value is bool b)
            {
                // A check box takes the bool; a text field of a tick takes "X".
                if (pf.Type == Field.FieldType.Boolean) pf.SetValue(b);
                else pf.SetValue(b ? "X" : string.Empty);
                return;
            }
            if (value is string s && pf.Type == Field.FieldType.Integer)
            {
                int n;
                pf.SetValue(int.TryParse(s, out n) ? n : 0);
                return;
            }
            // A calculated field sums its parts; the form's own part takes the value.
            if (pf.Type == Field.FieldType.Calculation)
                pf.SetCalcValue(Convert.ToDecimal(value), pf.Document.GuidDocument, pf.Name);
            else
                pf.SetValue(value);
        }
    }
}
