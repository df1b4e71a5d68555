using System;
using DevExpress.XtraEditors;
using Pity.Kreator.Events;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// PIT/O reliefs deducted from tax of one person. The child relief is computed in a dialog
    /// that the button opens through <see cref="PoliczUlgeDzieciEvent"/>.
    /// </summary>
    public class PitOPodatekPanel : PanelBase
    {
        public delegate void PoliczUlgeDzieciHandler(object sender, UlgaNaDzieciEvent e);

        public event PoliczUlgeDzieciHandler PoliczUlgeDzieciEvent;

        public CurrentyControl wyszkolenieUczniowEdit;
        public CurrentyControl ulgaUbezpSpolecznieGostPodatnikEdit;
        public SimpleButton ulgaDzieciPodatnikBtn;
        public CurrentyControl ulgaDzieciPodatnikEdit;
        public CurrentyControl ulgaArt27gPodatnik;
        public TextPitEdit inneUlgiPodatekOpisPodatnikEdit;
        public CurrentyControl inneUlgiPodatekPodatnikEdit;
        private readonly IntControl liczbaDzieciEdit;

        /// <summary>
        /// PIT/O field of the number of children.
        /// </summary>
        public string NrPolaIloscDzieci
        {
            get { return liczbaDzieciEdit.NumerPola; }
        }

        public int LiczbaDzieci
        {
            get { return (int)liczbaDzieciEdit.Wartosc; }
            set { liczbaDzieciEdit.Wartosc = value; }
        }

        public PitOPodatekPanel()
        {
            wyszkolenieUczniowEdit = Pole("Wydatki na kształcenie uczniów", "43");
            ulgaUbezpSpolecznieGostPodatnikEdit = Pole("Składki na ubezpieczenie społeczne pomocy domowej", "44");
            liczbaDzieciEdit = Wiersz("Liczba dzieci", new IntControl { NumerPola = "40", ReadOlny = true });
            ulgaDzieciPodatnikBtn = CalyWiersz(new SimpleButton { Text = "Oblicz ulgę na dzieci", AutoSize = true, Enabled = false });
            ulgaDzieciPodatnikBtn.Click += UlgaDzieciPodatnikBtn_Click;
            // The relief is shown only: the PIT/O computes it from the children the dialog writes,
            // and its field 41 (42) holds the relief already deducted, which the main form subtracts.
            ulgaDzieciPodatnikEdit = Wiersz("Kwota ulgi na dzieci", new CurrentyControl { ReadOlny = true });
            ulgaArt27gPodatnik = Pole("Ulga z art. 27g ustawy", "48");
            inneUlgiPodatekOpisPodatnikEdit = Wiersz("Inne odliczenia od podatku - rodzaj", new TextPitEdit { NumerPola = "45", Enabled = false });
            inneUlgiPodatekPodatnikEdit = Pole("Inne odliczenia od podatku - kwota", "46");
        }

        private CurrentyControl Pole(string opis, string nrPola)
        {
            return Wiersz(opis, new CurrentyControl { NumerPola = nrPola, Enabled = false });
        }

        private void UlgaDzieciPodatnikBtn_Click(object sender, EventArgs e)
        {
            PoliczUlgeDzieciEvent?.Invoke(this, new UlgaNaDzieciEvent(ulgaDzieciPodatnikEdit.NumerPola));
        }

        /// <summary>
        /// Gives the editors the spouse's field numbers.
        /// </summary>
        public void SetMalzonekFields()
        {
            ulgaArt27gPodatnik.NumerPola = "49";
            inneUlgiPodatekPodatnikEdit.NumerPola = "47";
        }
    }
}
