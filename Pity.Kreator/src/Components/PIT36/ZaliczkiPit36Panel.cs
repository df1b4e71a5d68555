using System.Collections.Generic;
using System.Linq;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36
{
    /// <summary>
    /// Business income of one person as the return shows it: revenue and costs (taken from the
    /// PIT/B page), income or loss, and the advances paid month by month with their sum. Serves
    /// PIT-36 (the months go to the return's monthly table, which gives its advance) and, after
    /// <see cref="SetPit36LItems"/>, PIT-36L (fields 20-24).
    /// </summary>
    public class ZaliczkiPit36Panel : DochodPanel
    {
        public CurrentyControl przychodEdit;
        public CurrentyControl kosztyUzyskaniaEdit;
        public IntControl dochodEdit;
        public IntControl strataEdit;
        public CurrentyControl poz58Edit;
        public CurrentyControl zaliczkaEdit;
        private readonly List<IntControl> zaliczki = new List<IntControl>();

        public ZaliczkiPit36Panel()
        {
            przychodEdit = Kwota("Przychód z działalności gospodarczej");
            kosztyUzyskaniaEdit = Kwota("Koszty uzyskania przychodów");
            dochodEdit = Wiersz("Dochód", new IntControl());
            strataEdit = Wiersz("Strata", new IntControl());
            poz58Edit = Wiersz("Dochód zwolniony / z innego tytułu (poz. 78)", new CurrentyControl { NumerPola = "78", ReadOlny = true });
            foreach (string miesiac in OdsetkiNaliczonePanel.miesiace)
            {
                IntControl zaliczka = Wiersz("Zaliczka wpłacona za " + miesiac, new IntControl());
                zaliczka.TextChanged += (s, e) => zaliczkaEdit.Wartosc = zaliczki.Sum(z => z.Wartosc);
                zaliczki.Add(zaliczka);
            }
            zaliczkaEdit = Wiersz("Suma zaliczek wpłaconych za rok podatkowy", new CurrentyControl { NumerPola = "77", ReadOlny = true });
            SetZaliczkiNrPola(242, 266);
            przychodEdit.ReadOlny = true;
            kosztyUzyskaniaEdit.ReadOlny = true;
            Wylicz(przychodEdit, kosztyUzyskaniaEdit, dochodEdit, strataEdit);
        }

        /// <summary>
        /// The monthly advances, carrying their form fields.
        /// </summary>
        public List<IntControl> ZaliczkiControl()
        {
            return zaliczki;
        }

        /// <summary>
        /// Numbers the months as the return's table: January to June from the first number, July
        /// to December from the second (taxpayer 242/266, spouse 294/318).
        /// </summary>
        public void SetZaliczkiNrPola(int styczen, int lipiec)
        {
            for (int i = 0; i < zaliczki.Count; i++)
                zaliczki[i].NumerPola = (i < 6 ? styczen + i : lipiec + i - 6).ToString();
        }

        /// <summary>
        /// Switches to the PIT-36L fields: revenue 20, costs 21, income 22, loss 23; the advances
        /// (24) are typed on the deductions page.
        /// </summary>
        public void SetPit36LItems()
        {
            przychodEdit.NumerPola = "20";
            kosztyUzyskaniaEdit.NumerPola = "21";
            dochodEdit.NumerPola = "22";
            strataEdit.NumerPola = "23";
            zaliczkaEdit.NumerPola = "24";
            WierszVisible(zaliczkaEdit, false);
            foreach (IntControl zaliczka in zaliczki)
            {
                zaliczka.NumerPola = string.Empty;
                WierszVisible(zaliczka, false);
            }
            poz58Edit.NumerPola = string.Empty;
            WierszVisible(poz58Edit, false);
        }
    }
}
