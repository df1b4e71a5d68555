using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NHibernate.Linq;
using Pity.Base.Documents;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Identification data of the taxpayer or the spouse (identifier, names, birth date, address).
    /// Filled from the set when it already holds them; <see cref="CommitDaneIdent"/> hands them to
    /// the wizard, which writes them into every form of the set.
    /// </summary>
    public class DaneIdentyfikacyjnePanel : PanelBase
    {
        private KretorStepClass kreator;
        private bool malzonek;
        private readonly Label nazwaLabel;

        public TextPitEdit nipEdit;
        public TextPitEdit peselEdit;
        public TextPitEdit nazwiskoEdit;
        public TextPitEdit imieEdit;
        public DateEdit dataUrEdit;
        public TextPitEdit krajEdit;
        public TextPitEdit wojewodztwoEdit;
        public TextPitEdit powiatEdit;
        public TextPitEdit gminaEdit;
        public TextPitEdit ulicaEdit;
        public TextPitEdit nrDomuEdit;
        public TextPitEdit nrLokaluEdit;
        public TextPitEdit miejscowoscEdit;
        public TextPitEdit kodPocztowyEdit;
        public TextPitEdit pocztaEdit;
        public ComboBox urzadEdit;

        /// <summary>
        /// True for the spouse's data; the panel then reads and writes the spouse's fields.
        /// </summary>
        public bool Malzonek
        {
            get { return malzonek; }
            set { malzonek = value; WierszVisible(urzadEdit, !value); Wczytaj(); }
        }

        /// <summary>
        /// NIP is required (business income).
        /// </summary>
        public bool NipReq { get; set; }

        /// <summary>
        /// A filled NIP is the identifier of the returns; otherwise the PESEL is.
        /// </summary>
        public bool IsNip { get; set; } = true;

        public string NazwaPodatnika
        {
            get { return nazwaLabel.Text; }
            set { nazwaLabel.Text = value; }
        }

        public DaneIdentyfikacyjnePanel()
        {
            nazwaLabel = Naglowek("Dane identyfikacyjne podatnika");
            nipEdit = Wiersz("NIP", new TextPitEdit { MaxLength = 13 });
            peselEdit = Wiersz("PESEL", new TextPitEdit { MaxLength = 11 });
            nazwiskoEdit = Wiersz("Nazwisko", new TextPitEdit());
            imieEdit = Wiersz("Imię", new TextPitEdit());
            dataUrEdit = Wiersz("Data urodzenia", new DateEdit { EditValue = null });
            Naglowek("Adres zamieszkania");
            krajEdit = Wiersz("Kraj", new TextPitEdit { Text = "POLSKA" });
            wojewodztwoEdit = Wiersz("Województwo", new TextPitEdit());
            powiatEdit = Wiersz("Powiat", new TextPitEdit());
            gminaEdit = Wiersz("Gmina", new TextPitEdit());
            ulicaEdit = Wiersz("Ulica", new TextPitEdit());
            nrDomuEdit = Wiersz("Nr domu", new TextPitEdit());
            nrLokaluEdit = Wiersz("Nr lokalu", new TextPitEdit());
            miejscowoscEdit = Wiersz("Miejscowość", new TextPitEdit());
            kodPocztowyEdit = Wiersz("Kod pocztowy", new TextPitEdit { MaxLength = 6 });
            pocztaEdit = Wiersz("Poczta", new TextPitEdit());
            urzadEdit = Wiersz("Urząd skarbowy", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nazwa" });
        }

        public void SetKreator(KretorStepClass kreator)
        {
            this.kreator = kreator;
            Wczytaj();
        }

        private string Osoba
        {
            get { return malzonek ? "Malzonek" : "Podatnik"; }
        }

        /// <summary>
        /// Fills the editors from the main form of the set, when it holds this person's data.
        /// </summary>
        private void Wczytaj()
        {
            Document main = KreatorGlobals.Docs?.MainDocument;
            if (main == null) return;
            try
            {
                // The tax office is chosen once, on the taxpayer's panel.
                if (!malzonek && urzadEdit.Items.Count == 0 && KreatorGlobals.ContextApp?.SessionDb != null)
                    urzadEdit.Items.AddRange(KreatorGlobals.ContextApp.SessionDb.Query<PitDB.Model.UrzadSkarbowy>().OrderBy(u => u.Nazwa).ToArray());
                if (!string.IsNullOrEmpty(main.USKod))
                    urzadEdit.SelectedItem = urzadEdit.Items.Cast<PitDB.Model.UrzadSkarbowy>().FirstOrDefault(u => u.Kod == main.USKod);
                PitDB.Model.Podatnik p = main.GetPodatnik(Osoba);
                nipEdit.Text = p.Nip ?? string.Empty;
                peselEdit.Text = p.Pesel ?? string.Empty;
                nazwiskoEdit.Text = p.Surname ?? string.Empty;
                imieEdit.Text = p.Name ?? string.Empty;
                if (p.BirdthDate > DateTime.MinValue) dataUrEdit.DateTime = p.BirdthDate;
                if (p.Adres != null)
                {
                    if (!string.IsNullOrEmpty(p.Adres.Kraj)) krajEdit.Text = p.Adres.Kraj;
                    wojewodztwoEdit.Text = p.Adres.Wojewodztwo ?? string.Empty;
                    powiatEdit.Text = p.Adres.Powiat ?? string.Empty;
                    gminaEdit.Text = p.Adres.Gmina ?? string.Empty;
                    ulicaEdit.Text = p.Adres.Ulica ?? string.Empty;
                    nrDomuEdit.Text = p.Adres.Nrdomu ?? string.Empty;
                    nrLokaluEdit.Text = p.Adres.Nrlokalu ?? string.Empty;
                    miejscowoscEdit.Text = p.Adres.Miejscowosc ?? string.Empty;
                    kodPocztowyEdit.Text = p.Adres.KodPocztowy ?? string.Empty;
                    pocztaEdit.Text = p.Adres.Poczta ?? string.Empty;
                }
            }
            catch (Exception)
            {
                // A set without a database session has no tax-office data: the editors stay as
                // they are.
            }
        }

        /// <summary>
        /// Checks the entries and marks the wrong ones: names required, a valid NIP or PESEL (NIP
        /// when required), a birth date, the taxpayer's tax office.
        /// </summary>
        public bool DaneValidate()
        {
            WyczyscBledy();
            bool ok = true;
            string nip = Cyfry(nipEdit.Text);
            string pesel = Cyfry(peselEdit.Text);
            if (string.IsNullOrWhiteSpace(nazwiskoEdit.Text)) { Blad(nazwiskoEdit, "Wpisz nazwisko"); ok = false; }
            if (string.IsNullOrWhiteSpace(imieEdit.Text)) { Blad(imieEdit, "Wpisz imię"); ok = false; }
            if (nip.Length > 0 && !CheckNip(nip)) { Blad(nipEdit, "Niepoprawny NIP"); ok = false; }
            if (NipReq && nip.Length == 0) { Blad(nipEdit, "Wpisz NIP"); ok = false; }
            if (pesel.Length > 0 && !Pity.PagePeselField.CheckPesel(pesel)) { Blad(peselEdit, "Niepoprawny PESEL"); ok = false; }
            if (nip.Length == 0 && pesel.Length == 0) { Blad(peselEdit, "Wpisz PESEL lub NIP"); ok = false; }
            if (dataUrEdit.DateTime == DateTime.MinValue) { Blad(dataUrEdit, "Wpisz datę urodzenia"); ok = false; }
            if (!malzonek && urzadEdit.Items.Count > 0 && urzadEdit.SelectedItem == null) { Blad(urzadEdit, "Wybierz urząd skarbowy"); ok = false; }
            return ok;
        }

        /// <summary>
        /// Hands the data to the wizard; they reach the forms with its next CommitZestaw.
        /// </summary>
        public void CommitDaneIdent()
        {
            if (kreator == null) return;
            string nip = Cyfry(nipEdit.Text);
            PitDB.Model.Podatnik p = new PitDB.Model.Podatnik
            {
                Nip = nip,
                Pesel = Cyfry(peselEdit.Text),
                Surname = nazwiskoEdit.Text.Trim().ToUpper(),
                Name = imieEdit.Text.Trim().ToUpper(),
                BirdthDate = dataUrEdit.DateTime.Date,
                UrzadSkarbowy = malzonek ? null : urzadEdit.SelectedItem as PitDB.Model.UrzadSkarbowy,
                Adres = new PitDB.Model.Adres
                {
                    Kraj = krajEdit.Text.Trim(),
                    Wojewodztwo = wojewodztwoEdit.Text.Trim(),
                    Powiat = powiatEdit.Text.Trim(),
                    Gmina = gminaEdit.Text.Trim(),
                    Ulica = ulicaEdit.Text.Trim(),
                    Nrdomu = nrDomuEdit.Text.Trim(),
                    Nrlokalu = nrLokaluEdit.Text.Trim(),
                    Miejscowosc = miejscowoscEdit.Text.Trim(),
                    KodPocztowy = kodPocztowyEdit.Text.Trim(),
                    Poczta = pocztaEdit.Text.Trim()
                }
            };
            kreator.AddDaneIdentyfikacyjne(Osoba, p, IsNip && nip.Length > 0);
        }

        private static string Cyfry(string text)
        {
            return new string((text ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Weights 6,5,7,2,3,4,5,6,7; the sum mod 11 is the last digit (10 is never valid).
        /// </summary>
        private static bool CheckNip(string nip)
        {
            if (nip.Length != 10) return false;
            int[] wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            int suma = 0;
            for (int i = 0; i < 9; i++) suma += (nip[i] - '0') * wagi[i];
            int kontrolna = suma % 11;
            return kontrolna != 10 && kontrolna == nip[9] - '0';
        }
    }
}
