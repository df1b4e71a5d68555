using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// PIT/O reliefs deducted from income of one person. The editors carry the PIT/O field numbers
    /// of the taxpayer's column; <see cref="SetMalzonekFields"/> moves them to the spouse's column.
    /// An editor is enabled when its relief is ticked on the questions page.
    /// </summary>
    public class PitODochod : PanelBase
    {
        public CurrentyControl wydatkiRehabPodatnikEdit;
        public CurrentyControl wydatkiInternetPodatnikEdit;
        public CurrentyControl zwrotSwiadczenPodatnikEdit;
        public CurrentyControl darowizny1PodatnikEdit;
        public CurrentyControl darowiznyRelPodatnikEdit;
        public CurrentyControl darowiznyKrewPodatnikEdit;
        public CurrentyControl darowiznyOdrebnePodatnikEdit;
        public CurrentyControl wydatkiNoweTechPodatnikEdit;
        public CurrentyControl wplatyIKZEPodatnikEdit;
        public TextPitEdit rodzajUlgPodatnikEdit;
        public CurrentyControl inneUlgiPodatnikEdit;

        public PitODochod()
        {
            wydatkiRehabPodatnikEdit = Pole("Wydatki na cele rehabilitacyjne", "11");
            wydatkiInternetPodatnikEdit = Pole("Wydatki za użytkowanie sieci Internet", "13");
            zwrotSwiadczenPodatnikEdit = Pole("Zwrot nienależnie pobranych świadczeń", "15");
            darowizny1PodatnikEdit = Pole("Darowizny na cele pożytku publicznego", "17");
            darowiznyRelPodatnikEdit = Pole("Darowizny na cele kultu religijnego", "19");
            darowiznyKrewPodatnikEdit = Pole("Darowizny na cele krwiodawstwa", "21");
            darowiznyOdrebnePodatnikEdit = Pole("Darowizny na kościelną działalność charytatywno-opiekuńczą", "23");
            wydatkiNoweTechPodatnikEdit = Pole("Wydatki na nowe technologie", "25");
            wplatyIKZEPodatnikEdit = Pole("Wpłaty na IKZE", "27");
            rodzajUlgPodatnikEdit = Wiersz("Inne odliczenia - rodzaj", new TextPitEdit { NumerPola = "31", Enabled = false });
            inneUlgiPodatnikEdit = Pole("Inne odliczenia - kwota", "32");
        }

        private CurrentyControl Pole(string opis, string nrPola)
        {
            return Wiersz(opis, new CurrentyControl { NumerPola = nrPola, Enabled = false });
        }

        /// <summary>
        /// Gives the amounts the spouse's field numbers (the column next to the taxpayer's).
        /// </summary>
        public void SetMalzonekFields()
        {
            foreach (CurrentyControl edit in new[] { wydatkiRehabPodatnikEdit, wydatkiInternetPodatnikEdit, zwrotSwiadczenPodatnikEdit,
                darowizny1PodatnikEdit, darowiznyRelPodatnikEdit, darowiznyKrewPodatnikEdit, darowiznyOdrebnePodatnikEdit,
                wydatkiNoweTechPodatnikEdit, wplatyIKZEPodatnikEdit, inneUlgiPodatnikEdit })
            {
                edit.NumerPola = (int.Parse(edit.NumerPola) + 1).ToString();
            }
        }
    }
}
