using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base;
using Pity.Base.Documents;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// PIT/ZG: the countries chosen in the first dialog, one row per country and person, with the
    /// income earned there and the tax paid abroad. <see cref="CommitPityZG"/> writes each row into
    /// a PIT/ZG of its person, adding the attachments the set lacks.
    /// </summary>
    public class PitZgPanel : PanelBase
    {
        private readonly DataGridView lista;

        public PitZgPanel()
        {
            Naglowek("Dochody uzyskane za granicą (PIT/ZG)");
            lista = new DataGridView { Height = 260, AllowUserToAddRows = false, AllowUserToDeleteRows = false, Dock = DockStyle.Fill };
            lista.Columns.Add("Kraj", "Kraj");
            lista.Columns.Add("Osoba", "Osoba");
            lista.Columns.Add("Dochod", "Dochód");
            lista.Columns.Add("Podatek", "Podatek zapłacony za granicą");
            lista.Columns["Kraj"].ReadOnly = true;
            lista.Columns["Osoba"].ReadOnly = true;
            lista.Columns["Kraj"].Width = 200;
            CalyWiersz(lista).Anchor = AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary>
        /// One row for each country of the taxpayer and of the spouse.
        /// </summary>
        public void SetDocs(List<string> krajePodatnik, List<string> krajeMalzonek)
        {
            lista.Rows.Clear();
            foreach (string kraj in krajePodatnik ?? new List<string>())
                lista.Rows.Add(kraj, "podatnik", string.Empty, string.Empty);
            foreach (string kraj in krajeMalzonek ?? new List<string>())
                lista.Rows.Add(kraj, "małżonek", string.Empty, string.Empty);
        }

        /// <summary>
        /// Writes the country (field 6), the income and the foreign tax into the n-th PIT/ZG of the
        /// row's person, in the part of the attachment that goes with the set's form: for PIT-36
        /// the income of C.1 (9, taken into the return's wages) with the totals 28 and 29 of the
        /// proportional credit; 30/31 for PIT-36L, 32/33 for PIT-38, 36/37 for PIT-39.
        /// </summary>
        public void CommitPityZG()
        {
            Documents docs = KreatorGlobals.Docs;
            if (docs == null || docs.MainDocument == null) return;
            try
            {
                int nrPodatnik = 0, nrMalzonek = 0;
                DocType typ = docs.MainDocument.DocType;
                // The foreign tax follows the income in each part.
                int dochod = typ == DocType.PIT36L ? 30 : typ == DocType.PIT38 ? 32 : typ == DocType.PIT39 ? 36 : 28;
                foreach (DataGridViewRow row in lista.Rows)
                {
                    bool podatnik = Convert.ToString(row.Cells["Osoba"].Value) == "podatnik";
                    int nr = podatnik ? nrPodatnik++ : nrMalzonek++;
                    List<Document> zg = docs.GetDocuments(DocType.PIT_ZG, podatnik);
                    while (zg.Count <= nr)
                    {
                        KretorStepClass.DodajZalacznik(docs, DocType.PIT_ZG, podatnik, KreatorGlobals.ContextApp);
                        zg = docs.GetDocuments(DocType.PIT_ZG, podatnik);
                    }
                    Document doc = zg[nr];
                    doc.GetField("6")?.SetValue(Convert.ToString(row.Cells["Kraj"].Value));
                    doc[$"{dochod}"] = Kwota(row.Cells["Dochod"].Value);
                    doc[$"{dochod + 1}"] = Kwota(row.Cells["Podatek"].Value);
                    if (typ == DocType.PIT36)
                        doc["9"] = doc[$"{dochod}"];
                    doc.Validate(null, false);
                }
                docs.MainDocument.Validate(null, true);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private static decimal Kwota(object v)
        {
            decimal d;
            string s = Convert.ToString(v).Replace(" ", string.Empty).Replace(',', '.');
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }
    }
}
