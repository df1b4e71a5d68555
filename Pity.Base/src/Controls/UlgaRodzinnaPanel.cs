/*
 * Shows one tab per child, each hosting an InfoDzieciPitO, and keeps itemList matched to the tabs
 * as the spin editor's count changes. Every item raises PoliczEvent, which triggers PoliczCalosc:
 * it sums UlgaPodatnik over all items, adds UlgaMalzonek only when malzonek is set, and writes
 * both totals to the labels. UpdateDzieciTabs pushes the count, Dochod, malzonek and SposobRozl
 * into every item, so those values should be set before it runs. ValidateDane checks each item's
 * form and then rejects duplicate non-empty Pesel values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PitDB;
using PitDB.Model;
using DevExpress.XtraTab;
using Pit.Types;
using DevExpress.XtraBars;

namespace Pity.Base.Controls
{
    public partial class UlgaRodzinnaPanel : UserControl
    {
        /// <summary>
        /// Holds the same InfoDzieciPitO instances that sit on the tab pages. AddItem and
        /// RemoveDzieckoTab keep the list and the tabs the same length.
        /// </summary>
        private List<InfoDzieciPitO> itemList; 
        
        public List<InfoDzieciPitO> ItemList
        {
            get { return itemList; }
        }

        private decimal ulgaPodatnikCalosc;
        private decimal ulgaMalzonekCalosc;
        private bool malzonek;
        /// <summary>
        /// Reads the spin editor, whose designer range of 1 to 20 keeps this value between one and
        /// twenty.
        /// </summary>
        public int LiczbaDzieci
        {
            get { return Convert.ToInt32(liczbaDzieci.Value); }
        }

        public void SetMalzonek(bool malzonek)
        {
            this.malzonek = malzonek;
        }

        private SposobRozliczenia sposobRozl;
        public SposobRozliczenia SposobRozl
        {
            get { return sposobRozl; }
            set { sposobRozl = value; }
        }

        private decimal dochod; 
        public decimal Dochod
        {
            get { return dochod; }
            set { dochod = value; }
        }

        public decimal UlgaPodatnikCalosc
        {
            get { return ulgaPodatnikCalosc; }
        }

        public decimal UlgaMalzonekCalosc
        {
            get { return ulgaMalzonekCalosc; }
        }

        

        /// <summary>
        /// The designer creates the first tab page, so the constructor only fills it with child 1.
        /// itemList must exist before any item is added to it.
        /// </summary>
        public UlgaRodzinnaPanel()
        {
            itemList = new List<InfoDzieciPitO>();
            InitializeComponent();
            InfoDzieciPitO item1 = new InfoDzieciPitO();
            item1.Dock = DockStyle.Fill;
            xtraTabPage1.Controls.Add(item1);
            item1.PoliczEvent += new EventHandler(item_policzEvent);
            item1.KtoreDziecko = 1;
            itemList.Add(item1);
            
        }

        private void AddItem()
        {
            XtraTabPage page = new XtraTabPage();
            // The tab count is read before Add for the title and after Add for KtoreDziecko. With
            // 2 tabs, both give 3: "Dziecko 3" and KtoreDziecko 3.
            page.Text = "Dziecko " + (dzieciTabs.TabPages.Count + 1);
            dzieciTabs.TabPages.Add(page);
            InfoDzieciPitO item = new InfoDzieciPitO();
            item.Dock = DockStyle.Fill;
            item.PoliczEvent += new EventHandler(item_policzEvent);
            item.KtoreDziecko = dzieciTabs.TabPages.Count;
            page.Controls.Add(item);
            itemList.Add(item);
            
        }

        private void item_policzEvent(object sender, EventArgs e)
        {
            PoliczCalosc();
        }

        private void liczbaDzieci_EditValueChanged(object sender, EventArgs e)
        {
            // diff is tabs minus requested. With 2 tabs and a value of 5, diff is -3 and AddItem
            // runs three times. With 4 tabs and a value of 1, tabs 4, 3 and 2 are removed.
            int diff = dzieciTabs.TabPages.Count - Convert.ToInt32(liczbaDzieci.Value);
            if (diff < 0)
            {
                int loop = diff * -1;
                for (int i = 0; i < loop; i++)
                {
                    AddItem();
                }
            }
            else if (diff > 0)
            {
                int target = Convert.ToInt32(liczbaDzieci.Value);
                // Removes from the last tab backward. Each item leaves itemList before its page is
                // removed, so the list and the tabs stay equal.
                for (int i = dzieciTabs.TabPages.Count; i > target; i--)
                {
                    RemoveDzieckoTab(dzieciTabs.TabPages[i - 1]);
                    dzieciTabs.TabPages.Remove(dzieciTabs.TabPages[i - 1]);
                }
            }

            // Every item, old or new, gets the new count and the shared settings before the totals
            // are summed again.
            UpdateDzieciTabs();

            PoliczCalosc();
        }

        private void RemoveDzieckoTab(XtraTabPage tab)
        {
            foreach(Control c in tab.Controls)
            {
                // The exact type check means a subclass of InfoDzieciPitO would not be matched or
                // removed.
                if(c.GetType() == typeof(InfoDzieciPitO))
                {
                    InfoDzieciPitO item = (InfoDzieciPitO)c;
                    itemList.Remove(item);
                }
            }
        }

        /// <summary>
        /// Returns false at the first item whose form fails, before the PESEL duplicate check runs.
        /// </summary>
        public bool ValidateDane()
        {
            foreach (InfoDzieciPitO item in itemList)
            {
                if (!item.ValidateForm())
                    return false;
            }

            if (!SprawdzPowtorzeniaPeseli())
                return false;

            return true;
        }

        private bool SprawdzPowtorzeniaPeseli()
        {
            int count = 0;
            List<string> peselList = new List<string>();
            foreach(InfoDzieciPitO item in itemList)
            {
                if (!string.IsNullOrEmpty(item.Pesel))
                {
                    peselList.Add(item.Pesel);
                    count++;
                }
            }

            // Null or empty Pesel values are skipped. For example, Pesels A, B, A give count 3 but
            // only 2 distinct values, so the method returns false.
            if(peselList.Distinct().Count() != count)
            {
                return false;
            }

            return true;
        }

        public void PoliczCalosc()
        {
            ulgaPodatnikCalosc = 0.00M;
            ulgaMalzonekCalosc = 0.00M;
            // Sums by walking the tab controls rather than itemList. Both reach the same items
            // only while the two stay in step.
            foreach (XtraTabPage tab in dzieciTabs.TabPages)
            {
                foreach (Control c in tab.Controls)
                {
                    if (c.GetType() == typeof(InfoDzieciPitO))
                    {
                        InfoDzieciPitO item = (InfoDzieciPitO)c;
                        ulgaPodatnikCalosc += item.UlgaPodatnik;
                        // When malzonek is false the spouse total stays 0, and its label keeps
                        // whatever text it already had.
                        if (malzonek)
                            ulgaMalzonekCalosc += item.UlgaMalzonek;
                    }
                }
            }

            // decimal.ToString uses the current culture, so the decimal separator follows the
            // machine's settings.
            ulgaPodatnikLabel.Text = ulgaPodatnikCalosc.ToString() + " zł";
            if (malzonek)
                ulgaMalzonekLabel.Text = ulgaMalzonekCalosc.ToString() + " zł";
        }

        /// <summary>
        /// Public so the host can resend Dochod, SposobRozl or malzonek after changing them. It
        /// does not recompute the totals itself.
        /// </summary>
        public void UpdateDzieciTabs()
        {
            foreach (InfoDzieciPitO item in itemList)
            {
                item.LiczbaDzieci = Convert.ToInt32(liczbaDzieci.Value);
                item.Dochod = Dochod;
                item.Malzonek = malzonek;
                item.SposobRozl = sposobRozl;
            }
        }
    }
}
