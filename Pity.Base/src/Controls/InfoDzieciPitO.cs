using System;
using System.Drawing;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base.Classes;

namespace Pity.Base.Controls
{
    /// <summary>
    /// One child of the child relief (ulga na dzieci, PIT/O): its PESEL and the months in which
    /// the taxpayer and the spouse exercised parental authority. "Policz" computes the relief of
    /// this child from its place among the children, the number of children and the income, and
    /// raises PoliczEvent so the panel can total all children.
    /// </summary>
    public class InfoDzieciPitO : UserControl
    {
        /// <summary>Monthly relief for the first and the second child.</summary>
        public const decimal KwotaDziecko12 = 92.67m;

        /// <summary>Monthly relief for the third child.</summary>
        public const decimal KwotaDziecko3 = 166.67m;

        /// <summary>Monthly relief for the fourth and every further child.</summary>
        public const decimal KwotaDziecko4 = 225.00m;

        /// <summary>Income limit with one child for spouses and single parents.</summary>
        public const decimal LimitDochoduMalzonkowie = 112000m;

        /// <summary>Income limit with one child for a taxpayer who is neither married nor a single parent.</summary>
        public const decimal LimitDochoduOsobaSamotna = 56000m;

        private readonly TextBox peselEdit;
        private readonly NumericUpDown miesiacePodatnikEdit;
        private readonly NumericUpDown miesiaceMalzonekEdit;
        private readonly System.Windows.Forms.Label wynikLabel;
        private readonly ErrorProvider errorProvider;
        private bool malzonek;

        public event EventHandler PoliczEvent;

        /// <summary>Place of the child among the taxpayer's children, from 1.</summary>
        public int KtoreDziecko { get; set; } = 1;

        public int LiczbaDzieci { get; set; } = 1;

        /// <summary>Income of the taxpayer (with the spouse when settled jointly).</summary>
        public decimal Dochod { get; set; }

        public SposobRozliczenia SposobRozl { get; set; }

        public bool Malzonek
        {
            get { return this.malzonek; }
            set
            {
                this.malzonek = value;
                this.miesiaceMalzonekEdit.Enabled = value;
                if (!value)
                    this.miesiaceMalzonekEdit.Value = 0;
            }
        }

        public string Pesel
        {
            get { return this.peselEdit.Text.Trim(); }
        }

        public decimal UlgaPodatnik { get; private set; }

        public decimal UlgaMalzonek { get; private set; }

        public InfoDzieciPitO()
        {
            this.errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink, ContainerControl = this };
            var peselLabel = new System.Windows.Forms.Label { Text = "PESEL dziecka:", Location = new Point(10, 14), AutoSize = true };
            this.peselEdit = new TextBox { Location = new Point(230, 10), Size = new Size(140, 24), MaxLength = 11 };
            var mpLabel = new System.Windows.Forms.Label { Text = "Liczba miesięcy - podatnik:", Location = new Point(10, 46), AutoSize = true };
            this.miesiacePodatnikEdit = new NumericUpDown { Location = new Point(230, 42), Width = 60, Minimum = 0, Maximum = 12, Value = 12 };
            var mmLabel = new System.Windows.Forms.Label { Text = "Liczba miesięcy - małżonek:", Location = new Point(10, 78), AutoSize = true };
            this.miesiaceMalzonekEdit = new NumericUpDown { Location = new Point(230, 74), Width = 60, Minimum = 0, Maximum = 12, Enabled = false };
            var policzButton = new Button { Text = "Policz", Location = new Point(300, 72), Size = new Size(70, 26) };
            policzButton.Click += (s, e) => Policz();
            this.wynikLabel = new System.Windows.Forms.Label { Location = new Point(10, 110), Size = new Size(360, 40) };

            this.Controls.AddRange(new Control[] { peselLabel, this.peselEdit, mpLabel, this.miesiacePodatnikEdit, mmLabel, this.miesiaceMalzonekEdit, policzButton, this.wynikLabel });
            this.Size = new Size(390, 160);
        }

        /// <summary>
        /// Monthly relief for this child: the rate of its place, or nothing for an only child when
        /// the income exceeds the limit.
        /// </summary>
        private decimal KwotaMiesieczna()
        {
            if (this.LiczbaDzieci <= 1)
            {
                bool malzonkowieLubSamotny = this.malzonek || this.SposobRozl == SposobRozliczenia.ZMalzonkiem
                    || this.SposobRozl == SposobRozliczenia.ZmarlymMalzonkiem || this.SposobRozl == SposobRozliczenia.Samotnie;
                decimal limit = malzonkowieLubSamotny ? LimitDochoduMalzonkowie : LimitDochoduOsobaSamotna;
                if (this.Dochod > limit)
                    return 0m;
            }
            if (this.KtoreDziecko <= 2)
                return KwotaDziecko12;
            if (this.KtoreDziecko == 3)
                return KwotaDziecko3;
            return KwotaDziecko4;
        }

        private void Policz()
        {
            if (!ValidateForm())
                return;
            decimal kwota = KwotaMiesieczna();
            this.UlgaPodatnik = Math.Round(kwota * this.miesiacePodatnikEdit.Value, 2);
            this.UlgaMalzonek = this.malzonek ? Math.Round(kwota * this.miesiaceMalzonekEdit.Value, 2) : 0m;
            this.wynikLabel.Text = kwota == 0m
                ? "Dochód przekracza limit uprawniający do ulgi na jedno dziecko."
                : string.Format("Ulga podatnika: {0:N2} zł" + (this.malzonek ? ", małżonka: {1:N2} zł" : ""), this.UlgaPodatnik, this.UlgaMalzonek);
            this.PoliczEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The PESEL, when given, must be valid; at least one month must be entered.
        /// </summary>
        public bool ValidateForm()
        {
            this.errorProvider.Clear();
            if (this.Pesel.Length > 0 && !Validators.PeselValidate(this.Pesel))
            {
                this.errorProvider.SetError(this.peselEdit, "Niepoprawny numer PESEL");
                return false;
            }
            if (this.miesiacePodatnikEdit.Value + this.miesiaceMalzonekEdit.Value == 0)
            {
                this.errorProvider.SetError(this.miesiacePodatnikEdit, "Podaj liczbę miesięcy");
                return false;
            }
            return true;
        }
    }
}
