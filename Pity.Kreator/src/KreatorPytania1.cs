/*
 * Builds a fixed-size panel of two yes/no questions and exposes their answers as read-only bools
 * for the wizard. Each question is a group with Tak/Nie radio buttons and two person check boxes.
 * The constructor calls Pytanie once per question and passes a running y, so the groups stack one
 * under another. It then sets Malzonek to false, so the person check boxes start hidden. Each
 * group is its own Panel, so the two radio pairs work independently. IsChecked tells whether both
 * questions have an answer.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pity.Kreator
{
    /// <summary>
    /// Extra questions of the first dialog for PIT-37 and PIT-38 returns: income of minor children
    /// and income from rent, and (with a spouse) who of the two has it.
    /// </summary>
    public class KreatorPytania1 : XtraUserControl
    {
        private readonly RadioButton maloletnieTak;
        private readonly RadioButton maloletnieNie;
        private readonly RadioButton najemTak;
        private readonly RadioButton najemNie;
        private readonly CheckEdit zalMPodCheck;
        private readonly CheckEdit zalMMalCheck;
        private readonly CheckEdit najemPCheck;
        private readonly CheckEdit najemMCheck;
        private bool malzonek;

        public KreatorClass Kreator { get; set; }

        /// <summary>
        /// Shows the choice of person (taxpayer, spouse) under each question.
        /// </summary>
        public bool Malzonek
        {
            get { return malzonek; }
            set
            {
                // Only visibility changes here; the check states are left as they are, so a tick
                // made while shown still reads through the properties below.
                malzonek = value;
                zalMMalCheck.Visible = value;
                najemMCheck.Visible = value;
                zalMPodCheck.Visible = value;
                najemPCheck.Visible = value;
            }
        }

        /// <summary>
        /// Reads only the Tak button, so it is false both for Nie and for no answer; IsChecked
        /// tells these apart.
        /// </summary>
        public bool Pit36Maloletnie { get { return maloletnieTak.Checked; } }
        public bool Pit36ZalMPodCheck { get { return zalMPodCheck.Checked; } }
        public bool Pit36ZalMMalCheck { get { return zalMMalCheck.Checked; } }
        public bool Pit36Najem { get { return najemTak.Checked; } }
        public bool NajemDzierzawaPCheck { get { return najemPCheck.Checked; } }
        public bool NajemDzierzawaMCheck { get { return najemMCheck.Checked; } }

        public KreatorPytania1()
        {
            this.Size = new Size(560, 210);
            int y = 4;
            Pytanie("Czy rozliczasz dochody małoletnich dzieci?", ref y, out maloletnieTak, out maloletnieNie, out zalMPodCheck, out zalMMalCheck);
            Pytanie("Czy osiągasz przychody z najmu, podnajmu lub dzierżawy?", ref y, out najemTak, out najemNie, out najemPCheck, out najemMCheck);
            Malzonek = false;
        }

        /// <summary>
        /// Creates one 550x95 group at (0, y), hands its four controls back through the out
        /// parameters, and moves y down by 100, leaving a 5-pixel gap. From y = 4 the groups sit at
        /// 4 and 104, and y ends at 204, inside the height of 210.
        /// </summary>
        private void Pytanie(string tekst, ref int y, out RadioButton tak, out RadioButton nie, out CheckEdit podatnik, out CheckEdit malzonekCheck)
        {
            Panel grupa = new Panel { Location = new Point(0, y), Size = new Size(550, 95) };
            grupa.Controls.Add(new Label { Text = tekst, AutoSize = true, Location = new Point(4, 4), Font = new Font("Open Sans", 9F, FontStyle.Bold) });
            tak = new RadioButton { Text = "Tak", Location = new Point(8, 28), Size = new Size(70, 24) };
            nie = new RadioButton { Text = "Nie", Location = new Point(80, 28), Size = new Size(70, 24) };
            podatnik = new CheckEdit { Text = "podatnik", AutoSize = true, Location = new Point(28, 56) };
            malzonekCheck = new CheckEdit { Text = "małżonek", AutoSize = true, Location = new Point(140, 56) };
            grupa.Controls.AddRange(new Control[] { tak, nie, podatnik, malzonekCheck });
            this.Controls.Add(grupa);
            y += 100;
        }

        /// <summary>
        /// True when both questions are answered.
        /// </summary>
        public bool IsChecked()
        {
            // A question counts as answered when either of its buttons is checked.
            return (maloletnieTak.Checked || maloletnieNie.Checked) && (najemTak.Checked || najemNie.Checked);
        }
    }
}
