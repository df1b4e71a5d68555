using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base.Documents;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// One donee of the PIT/O donations list.
    /// </summary>
    public class ObdarowanyItem
    {
        public string PelnaNazwa { get; set; }
        public string Kraj { get; set; }
        public decimal KwotaPodatnik { get; set; }
        public decimal KwotaMalzonek { get; set; }
    }

    /// <summary>
    /// Donees of the donations claimed on PIT/O: name, country and the amount given by the
    /// taxpayer and by the spouse. The amounts must add up to the donations entered on the PIT/O
    /// income page.
    /// </summary>
    public class ObdarowaniPanel : PanelBase
    {
        private static readonly string[] polaPodatnik = { "17", "19", "21", "23" };
        private static readonly string[] polaMalzonek = { "18", "20", "22", "24" };

        private readonly DataGridView lista;
        private readonly Label lacznaKwotaLabel;
        private decimal laczna_podatnik;
        private decimal laczna_malzonek;

        /// <summary>
        /// Shows the spouse's amount column.
        /// </summary>
        public bool Malzonek
        {
            get { return lista.Columns["KwotaMalzonek"].Visible; }
            set { lista.Columns["KwotaMalzonek"].Visible = value; }
        }

        public List<ObdarowanyItem> ListItem
        {
            get
            {
                List<ObdarowanyItem> items = new List<ObdarowanyItem>();
                foreach (DataGridViewRow row in lista.Rows)
                {
                    if (row.IsNewRow) continue;
                    items.Add(new ObdarowanyItem
                    {
                        PelnaNazwa = Convert.ToString(row.Cells["PelnaNazwa"].Value),
                        Kraj = Convert.ToString(row.Cells["Kraj"].Value),
                        KwotaPodatnik = Kwota(row.Cells["KwotaPodatnik"].Value),
                        KwotaMalzonek = Kwota(row.Cells["KwotaMalzonek"].Value)
                    });
                }
                return items;
            }
        }

        public ObdarowaniPanel()
        {
            lacznaKwotaLabel = Naglowek(string.Empty);
            lista = new DataGridView { Dock = DockStyle.Fill, Height = 260, AllowUserToAddRows = true, AllowUserToDeleteRows = true };
            lista.Columns.Add("PelnaNazwa", "Pełna nazwa obdarowanego");
            lista.Columns.Add("Kraj", "Kraj");
            lista.Columns.Add("KwotaPodatnik", "Kwota - podatnik");
            lista.Columns.Add("KwotaMalzonek", "Kwota - małżonek");
            lista.Columns["PelnaNazwa"].Width = 260;
            CalyWiersz(lista).Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Malzonek = false;
        }

        private static decimal Kwota(object v)
        {
            decimal d;
            string s = Convert.ToString(v).Replace(" ", string.Empty).Replace(',', '.');
            return decimal.TryParse(s, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        /// <summary>
        /// Reads the donations entered on the PIT/O attachments of the set.
        /// </summary>
        public void InitLacznaKwota()
        {
            laczna_podatnik = 0m;
            laczna_malzonek = 0m;
            if (KreatorGlobals.Docs != null)
            {
                foreach (Document doc in KreatorGlobals.Docs.GetDocuments(DocType.PIT_O))
                {
                    foreach (string pole in polaPodatnik) laczna_podatnik += doc.ToDecimal(pole);
                    foreach (string pole in polaMalzonek) laczna_malzonek += doc.ToDecimal(pole);
                }
            }
            lacznaKwotaLabel.Text = string.Format("Łączna kwota darowizn: podatnik {0:N2} zł, małżonek {1:N2} zł", laczna_podatnik, laczna_malzonek);
        }

        /// <summary>
        /// True when the donees' amounts add up to the donations of each person.
        /// </summary>
        public bool ValidateSumy()
        {
            decimal podatnik = 0m, malzonek = 0m;
            foreach (ObdarowanyItem item in ListItem)
            {
                if (item.KwotaPodatnik < 0 || item.KwotaMalzonek < 0) return false;
                podatnik += item.KwotaPodatnik;
                malzonek += item.KwotaMalzonek;
            }
            return podatnik == laczna_podatnik && malzonek == laczna_malzonek;
        }

        /// <summary>
        /// True when every donee has a name and a country.
        /// </summary>
        public bool ValidateDaneItems()
        {
            foreach (ObdarowanyItem item in ListItem)
            {
                if (string.IsNullOrWhiteSpace(item.PelnaNazwa) || string.IsNullOrWhiteSpace(item.Kraj)) return false;
            }
            return true;
        }
    }
}
