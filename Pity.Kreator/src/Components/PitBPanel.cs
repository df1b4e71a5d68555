/*
 * Presents one sole-business entry and two partnership entries as tabs, and combines them into a
 * single attachment B. Income and cost totals are summed live from the three child controls, and
 * their change events are re-raised through this panel's own two events. SetKreator must be called
 * before CommitData, which writes every child value through the stored wizard step object and then
 * commits the set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pity.Kreator.Components
{
    public partial class PitBPanel : PanelBase
    {
        private KretorStepClass kreator;

        public bool Malzonek { get; set; }

        /// <summary>
        /// Passed as the attachment number on every value written by CommitData.
        /// </summary>
        public int NumberZal { get; set; }

        /// <summary>
        /// Sums the three children on each read, so a total of 100 + 50 + 0 gives 150 with no
        /// stored state.
        /// </summary>
        public decimal Przychod { get { return dzialalnoscGospItem1.Przychod + spolkaItem1.Przychod + spolkaItem2.Przychod; } }
        public decimal Koszty { get { return dzialalnoscGospItem1.Koszty + spolkaItem1.Koszty + spolkaItem2.Koszty; } }

        /// <summary>
        /// Raised when income changes in any of the three child controls.
        /// </summary>
        public event EventHandler PrzychodValueChange;
        public event EventHandler KosztyUzyskaniaValueChange;

        public PitBPanel()
        {
            InitializeComponent();
        }

        public void SetKreator(KretorStepClass kreator)
        {
            this.kreator = kreator;
        }

        public void CommitData()
        {
            // The post-increment gives the sole-business values the keys "7" to "10" in order:
            // income, costs, income after costs, loss.
            int startIndex = 7;
            kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"{startIndex++}", dzialalnoscGospItem1.Przychod);
            kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"{startIndex++}", dzialalnoscGospItem1.Koszty);
            kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"{startIndex++}", dzialalnoscGospItem1.Dochod);
            kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"{startIndex++}", dzialalnoscGospItem1.Strata);

            List<SpolkaItem> sp = new List<SpolkaItem>();
            sp.Add(spolkaItem1);
            sp.Add(spolkaItem2);

            // The counter restarts at 11 only once, not per partnership, so partnership 1 fills
            // "C.1.11" to "C.1.20". After its ten calls the counter is 21, so partnership 2 fills
            // "C.2.21" to "C.2.30".
            startIndex = 11;
            int spol_indx = 1;
            foreach (SpolkaItem tt in sp)
            {
                kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"C.{spol_indx}.{startIndex++}", tt.NazwaSpolki);
                kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"C.{spol_indx}.{startIndex++}", tt.Udzial);
                kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"C.{spol_indx}.{startIndex++}", tt.NIP);
                kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"C.{spol_indx}.{startIndex++}", tt.MiejsceProwDzialalnosci);
                kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"C.{spol_indx}.{startIndex++}", tt.Przychod);
                kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"C.{spol_indx}.{startIndex++}", tt.PrzychodPodatnika);
                kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"C.{spol_indx}.{startIndex++}", tt.Koszty);
                kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"C.{spol_indx}.{startIndex++}", tt.KosztyPodatnika);
                kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"C.{spol_indx}.{startIndex++}", tt.DochodStrata);
                kreator.AddAttachmentValue(Pit.Types.DocType.PITZalacznikBParent, NumberZal, $"C.{spol_indx}.{startIndex++}", tt.DochodStrataPodatnika);
                spol_indx += 1;
            }

            // Runs once, after all twenty-four values are added.
            kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Returns false when a child control rejects its entries, and true when all pass. Checking
        /// stops at the first failure, in the order partnership 1, partnership 2, sole business.
        /// </summary>
        public bool ValidateData()
        {
            if (!spolkaItem1.ValidateData())
                return false;
            if (!spolkaItem2.ValidateData())
                return false;
            if (!dzialalnoscGospItem1.ValidateData())
                return false;

            return true;
        }

        /// <summary>
        /// Both partnership controls are wired to this handler. It passes the original sender on,
        /// so listeners can tell which child changed.
        /// </summary>
        private void SpolkaItem1_PrzychodValueChange(object sender, EventArgs e)
        {
            PrzychodValueChange?.Invoke(sender, e);
        }

        private void SpolkaItem1_KosztyUzyskaniaValueChange(object sender, EventArgs e)
        {
            KosztyUzyskaniaValueChange?.Invoke(sender, e);
        }

        /// <summary>
        /// Sole-business changes are merged into the same panel events as the partnership changes.
        /// </summary>
        private void DzialalnoscGospItem1_PrzychodChange(object sender, EventArgs e)
        {
            PrzychodValueChange?.Invoke(sender, e);
        }

        private void DzialalnoscGospItem1_KosztyChange(object sender, EventArgs e)
        {
            KosztyUzyskaniaValueChange?.Invoke(sender, e);
        }

        /// <summary>
        /// Returns true only when all three child controls report empty.
        /// </summary>
        public bool CheckAllEmpty()
        {
            if (dzialalnoscGospItem1.IsAllEmpty() && spolkaItem1.IsAllEmpty() && spolkaItem2.IsAllEmpty())
                return true;
            return false;
        }
    }
}
