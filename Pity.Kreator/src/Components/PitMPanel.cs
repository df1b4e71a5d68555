using Pit.Types;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// PIT/M: income of minor children added to a parent's income: revenue, costs and advances,
    /// written into the PIT/M copy <see cref="NumberAttach"/>.
    /// </summary>
    public class PitMPanel : DochodPanel
    {
        private KretorStepClass kreator;

        public CurrentyControl przychodEdit;
        public CurrentyControl kosztyEdit;
        public CurrentyControl dochodEdit;
        public CurrentyControl strataEdit;
        public CurrentyControl zaliczkaEdit;

        /// <summary>
        /// Index of the PIT/M of the set this panel fills (0 = first).
        /// </summary>
        public int NumberAttach { get; set; }

        public PitMPanel()
        {
            Naglowek("Dochody małoletnich dzieci");
            przychodEdit = Wiersz("Przychód", new CurrentyControl { NumerPola = "6" });
            kosztyEdit = Wiersz("Koszty uzyskania przychodów", new CurrentyControl { NumerPola = "7" });
            dochodEdit = Wiersz("Dochód", new CurrentyControl { NumerPola = "8" });
            strataEdit = Wiersz("Strata", new CurrentyControl { NumerPola = "9" });
            zaliczkaEdit = Wiersz("Zaliczka pobrana", new CurrentyControl { NumerPola = "10" });
            Wylicz(przychodEdit, kosztyEdit, dochodEdit, strataEdit);
        }

        public void SetKreator(KretorStepClass kreator)
        {
            this.kreator = kreator;
        }

        /// <summary>
        /// Hands the amounts to the wizard; they reach the PIT/M with its next commit.
        /// </summary>
        public void CommitDane()
        {
            if (kreator == null) return;
            foreach (CurrentyControl edit in new[] { przychodEdit, kosztyEdit, dochodEdit, strataEdit, zaliczkaEdit })
                kreator.AddAttachmentValue(DocType.PIT_M, NumberAttach, edit.NumerPola, edit.Wartosc);
        }
    }
}
