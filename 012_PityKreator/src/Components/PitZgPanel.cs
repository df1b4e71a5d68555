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
        /// Writes country (field 6), income (8) and foreign tax (9) into the n-th PIT/ZG of the
        /// row's person.
        /// </summary>
        public void CommitPityZG()
        {
            Documents docs = KreatorGlobals.Docs;
            if (docs == null || docs.MainDocument == null) return;
            try
            {
                int nrPodatnik = 0, nrMalzonek = 0;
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
                    doc["8"] = Kwota(row.Cells["Dochod"].Value);
                    doc["9"] = Kwota(row.Cells["Podatek"].Value);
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
