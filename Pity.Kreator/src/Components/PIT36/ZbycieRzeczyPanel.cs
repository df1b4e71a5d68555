using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36
{
    /// <summary>
    /// Paid sale of things and property rights (other than real estate): revenue, costs, income
    /// or loss.
    /// </summary>
    public class ZbycieRzeczyPanel : DochodPanel
    {
        public CurrentyControl przychodEdit;
        public CurrentyControl kosztyUzyskaniaEdit;
        public CurrentyControl dochodEdit;
        public CurrentyControl strataEdit;

        public ZbycieRzeczyPanel()
        {
            przychodEdit = Kwota("Przychód z odpłatnego zbycia rzeczy i praw majątkowych");
            kosztyUzyskaniaEdit = Kwota("Koszty uzyskania przychodów");
            dochodEdit = Kwota("Dochód");
            strataEdit = Kwota("Strata");
            Wylicz(przychodEdit, kosztyUzyskaniaEdit, dochodEdit, strataEdit);
        }
    }
}
