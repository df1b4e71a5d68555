using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36
{
    /// <summary>
    /// Panel with an amount for the taxpayer and one for the spouse in each row; the spouse's
    /// column can be hidden.
    /// </summary>
    public class OsobyPanel : PanelBase
    {
        private readonly List<CurrentyControl> podatnik = new List<CurrentyControl>();
        private readonly List<CurrentyControl> malzonek = new List<CurrentyControl>();

        /// <summary>
        /// Adds a row with the taxpayer's and the spouse's field.
        /// </summary>
        protected void Para(string opis, string nrPodatnik, string nrMalzonek)
        {
            FlowLayoutPanel osoby = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            CurrentyControl p = new CurrentyControl { NumerPola = nrPodatnik, Width = 130 };
            CurrentyControl m = new CurrentyControl { NumerPola = nrMalzonek, Width = 130 };
            osoby.Controls.Add(p);
            osoby.Controls.Add(m);
            podatnik.Add(p);
            malzonek.Add(m);
            Wiersz(opis, osoby);
        }

        public void MalzonekVisible(LayoutVisibility visibility)
        {
            bool visible = visibility != LayoutVisibility.Never;
            foreach (CurrentyControl edit in malzonek)
            {
                if (!visible) edit.Wartosc = 0m;
                edit.Visible = visible;
            }
        }

        /// <summary>
        /// The amounts of both persons (the spouse's only while shown).
        /// </summary>
        public List<CurrentyControl> GetInputItems()
        {
            List<CurrentyControl> items = new List<CurrentyControl>(podatnik);
            foreach (CurrentyControl edit in malzonek)
                if (edit.Visible || edit.Wartosc != 0m) items.Add(edit);
            return items;
        }
    }
}
