/*
 * Shows a bold heading and three independent check boxes, 28 pixels apart, for the sources of
 * lump-sum revenue. Each tick is exposed as a bool property. Any combination, including none, may
 * be ticked, and nothing here checks the answer.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pity.Kreator
{
    /// <summary>
    /// Extra question of the first dialog for the lump-sum return (PIT-28): what the revenue
    /// taxed as a lump sum comes from.
    /// </summary>
    public class KreatorPytania2 : XtraUserControl
    {
        private readonly CheckEdit jednoosoboweCheck;
        private readonly CheckEdit najemCheck;
        private readonly CheckEdit spolkiCheck;

        public KreatorClass Kreator { get; set; }

        /// <summary>
        /// Each property reads its check box at the moment of the call, so the values reflect the
        /// current ticks.
        /// </summary>
        public bool Pit28Jednoosobowe { get { return jednoosoboweCheck.Checked; } }
        public bool Pit28Najem { get { return najemCheck.Checked; } }
        public bool Pit28Spolki { get { return spolkiCheck.Checked; } }

        public KreatorPytania2()
        {
            this.Size = new Size(560, 130);
            this.Controls.Add(new Label { Text = "Przychody opodatkowane ryczałtem pochodzą z:", AutoSize = true, Location = new Point(4, 4), Font = new Font("Open Sans", 9F, FontStyle.Bold) });
            jednoosoboweCheck = new CheckEdit { Text = "jednoosobowej działalności gospodarczej", AutoSize = true, Location = new Point(8, 30) };
            najemCheck = new CheckEdit { Text = "najmu, podnajmu, dzierżawy (poza działalnością)", AutoSize = true, Location = new Point(8, 58) };
            spolkiCheck = new CheckEdit { Text = "spółki cywilnej lub jawnej", AutoSize = true, Location = new Point(8, 86) };
            this.Controls.AddRange(new Control[] { jednoosoboweCheck, najemCheck, spolkiCheck });
        }
    }
}
