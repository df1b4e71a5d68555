/*
 * Creates or edits a taxpayer record and its address through the NHibernate session held by
 * Context. The caller passes the taxpayer to SetData before showing the form, because Load uses it
 * to select the tax office in the list it fills. OK runs ValidateDane, copies the controls into
 * the taxpayer with GetDane, and saves the address and then the taxpayer in one transaction. On
 * success the record is exposed through Podatnik and the form closes with DialogResult.OK. Input
 * errors are marked on the fields through m_errorProvider, and database failures are shown in a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Linq;
using Pity.Base.Classes;
using PitDB.Model;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Adds a taxpayer to the taxpayer base or edits one (with its address). OK checks the input,
    /// refuses a PESEL or NIP that is invalid or already held by another taxpayer, and saves both
    /// records in one transaction before closing with DialogResult.OK.
    /// </summary>
    public class PodatnikDialog : DialogBase
    {
        /// <summary>
        /// Decides at OK whether the object passed to SetData is updated or a new Podatnik is
        /// created.
        /// </summary>
        private readonly bool edit;
        /// <summary>
        /// Holds the taxpayer from SetData until OK, and the saved taxpayer afterwards.
        /// </summary>
        private Podatnik podatnik;

        private TextBox imieEdit;
        private TextBox drugieImieEdit;
        private TextBox nazwiskoEdit;
        private TextBox peselEdit;
        private TextBox nipEdit;
        private DateTimePicker dataUrEdit;
        private ComboBox usCombo;
        private TextBox krajEdit;
        private TextBox wojewodztwoEdit;
        private TextBox powiatEdit;
        private TextBox gminaEdit;
        private TextBox ulicaEdit;
        private TextBox nrDomuEdit;
        private TextBox nrLokaluEdit;
        private TextBox miejscowoscEdit;
        private TextBox kodEdit;
        private TextBox pocztaEdit;

        /// <summary>
        /// The saved taxpayer: the new one after adding, the edited one after editing.
        /// </summary>
        public Podatnik Podatnik
        {
            get { return this.podatnik; }
        }

        /// <param name="edit">true edits the taxpayer passed to SetData, false creates a new one</param>
        public PodatnikDialog(bool edit)
        {
            this.edit = edit;
            InitializeComponent();
            this.Text = edit ? "Edycja danych podatnika" : "Nowy podatnik";
            this.OkButtonText = "ZAPISZ";
            // The office list is filled on Load rather than here, so it can select the office of a
            // taxpayer passed to SetData after construction.
            this.Load += PodatnikDialog_Load;
        }

        /// <summary>
        /// Puts a caption at (x, y) and its text box 18 px below it. A maxLength of 0 keeps the
        /// TextBox default, while PESEL at y = 70 gets a box at y = 88 limited to 11 characters.
        /// </summary>
        private TextBox AddEdit(Control parent, string name, string caption, int x, int y, int width, int maxLength = 0)
        {
            var label = new System.Windows.Forms.Label { Text = caption, Location = new Point(x, y), AutoSize = true };
            var txt = new TextBox { Name = name, Location = new Point(x, y + 18), Size = new Size(width, 24) };
            if (maxLength > 0)
                txt.MaxLength = maxLength;
            parent.Controls.Add(label);
            parent.Controls.Add(txt);
            return txt;
        }

        /// <summary>
        /// Builds the identification group and the address group. The birth date picker starts
        /// unchecked, meaning no date, and the country box starts as "POLSKA".
        /// </summary>
        private void InitializeComponent()
        {
            var dane = new GroupBox { Text = "Dane identyfikacyjne", Location = new Point(12, 10), Size = new Size(600, 176) };
            this.imieEdit = AddEdit(dane, "imieEdit", "Imię", 12, 22, 180);
            this.drugieImieEdit = AddEdit(dane, "drugieImieEdit", "Drugie imię", 204, 22, 180);
            this.nazwiskoEdit = AddEdit(dane, "nazwiskoEdit", "Nazwisko", 396, 22, 190);
            this.peselEdit = AddEdit(dane, "peselEdit", "PESEL", 12, 70, 180, 11);
            this.nipEdit = AddEdit(dane, "nipEdit", "NIP", 204, 70, 180, 13);
            dane.Controls.Add(new System.Windows.Forms.Label { Text = "Data urodzenia", Location = new Point(396, 70), AutoSize = true });
            this.dataUrEdit = new DateTimePicker { Location = new Point(396, 88), Size = new Size(190, 24), Format = DateTimePickerFormat.Custom, CustomFormat = "dd-MM-yyyy", ShowCheckBox = true, Checked = false };
            dane.Controls.Add(this.dataUrEdit);
            dane.Controls.Add(new System.Windows.Forms.Label { Text = "Urząd skarbowy", Location = new Point(12, 118), AutoSize = true });
            this.usCombo = new ComboBox { Location = new Point(12, 136), Size = new Size(574, 24), DropDownStyle = ComboBoxStyle.DropDownList };
            dane.Controls.Add(this.usCombo);

            var adres = new GroupBox { Text = "Adres zamieszkania", Location = new Point(12, 192), Size = new Size(600, 172) };
            this.krajEdit = AddEdit(adres, "krajEdit", "Kraj", 12, 22, 180);
            this.wojewodztwoEdit = AddEdit(adres, "wojewodztwoEdit", "Województwo", 204, 22, 180);
            this.powiatEdit = AddEdit(adres, "powiatEdit", "Powiat", 396, 22, 190);
            this.gminaEdit = AddEdit(adres, "gminaEdit", "Gmina", 12, 70, 180);
            this.ulicaEdit = AddEdit(adres, "ulicaEdit", "Ulica", 204, 70, 180);
            this.nrDomuEdit = AddEdit(adres, "nrDomuEdit", "Nr domu", 396, 70, 90);
            this.nrLokaluEdit = AddEdit(adres, "nrLokaluEdit", "Nr lokalu", 496, 70, 90);
            this.miejscowoscEdit = AddEdit(adres, "miejscowoscEdit", "Miejscowość", 12, 118, 180);
            this.kodEdit = AddEdit(adres, "kodEdit", "Kod pocztowy", 204, 118, 180, 6);
            this.pocztaEdit = AddEdit(adres, "pocztaEdit", "Poczta", 396, 118, 190);
            this.krajEdit.Text = "POLSKA";

            this.ClientSize = new Size(624, 440);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Controls.Add(dane);
            this.Controls.Add(adres);
        }

        private void PodatnikDialog_Load(object sender, EventArgs e)
        {
            var urzedy = new List<UrzadSkarbowy>();
            try
            {
                if (Context?.SessionDb != null)
                    urzedy = Context.SessionDb.Query<UrzadSkarbowy>().OrderBy(u => u.Nazwa).ToList();
            }
            catch (Exception ex)
            {
                // A failed query leaves the list empty, so the combo still offers the "(brak)"
                // entry added below.
                CommonDialogs.MessageBoxError(ex);
            }
            // The "(brak)" entry has an empty Kod, which GetDane turns into no tax office at all.
            urzedy.Insert(0, new UrzadSkarbowy { Kod = string.Empty, Nazwa = "(brak)" });
            this.usCombo.DisplayMember = "Nazwa";
            this.usCombo.DataSource = urzedy;
            string kod = this.podatnik?.UrzadSkarbowy?.Kod;
            // FindIndex returns -1 when the taxpayer has no office code or the code is not in the
            // list, and Math.Max turns that into 0, which selects "(brak)".
            this.usCombo.SelectedIndex = Math.Max(0, urzedy.FindIndex(u => !string.IsNullOrEmpty(kod) && u.Kod == kod));
        }

        /// <summary>
        /// Fills the dialog with the taxpayer being edited; OK writes the changes back to it.
        /// </summary>
        public void SetData(Podatnik p)
        {
            // The reference is stored even when null. With edit true and no taxpayer, OK then
            // creates a new one.
            this.podatnik = p;
            if (p == null)
                return;
            this.imieEdit.Text = p.Name;
            this.drugieImieEdit.Text = p.DrugieImie;
            this.nazwiskoEdit.Text = p.Surname;
            this.peselEdit.Text = p.Pesel;
            this.nipEdit.Text = p.Nip;
            // Boxing into object lets the pattern match a DateTime whether the property is
            // nullable or not. A year of 1800 or earlier counts as no date, and the picker stays
            // unchecked.
            object birth = p.BirdthDate;
            if (birth is DateTime date && date.Year > 1800)
            {
                this.dataUrEdit.Value = date;
                this.dataUrEdit.Checked = true;
            }
            // Without an address the address boxes keep their defaults, including the country
            // "POLSKA".
            if (p.Adres != null)
            {
                this.krajEdit.Text = p.Adres.Kraj;
                this.wojewodztwoEdit.Text = p.Adres.Wojewodztwo;
                this.powiatEdit.Text = p.Adres.Powiat;
                this.gminaEdit.Text = p.Adres.Gmina;
                this.ulicaEdit.Text = p.Adres.Ulica;
                this.nrDomuEdit.Text = p.Adres.Nrdomu;
                this.nrLokaluEdit.Text = p.Adres.Nrlokalu;
                this.miejscowoscEdit.Text = p.Adres.Miejscowosc;
                this.kodEdit.Text = p.Adres.KodPocztowy;
                this.pocztaEdit.Text = p.Adres.Poczta;
            }
        }

        /// <summary>
        /// Checks the input and marks each wrong field; true when everything may be saved.
        /// </summary>
        private bool ValidateDane()
        {
            bool ok = true;
            string pesel = this.peselEdit.Text.Trim();
            // Hyphens are removed here and in GetDane alike, so a NIP typed with hyphens is
            // checked and stored as bare digits.
            string nip = this.nipEdit.Text.Replace("-", "").Trim();

            if (string.IsNullOrEmpty(this.imieEdit.Text.Trim()))
            {
                this.m_errorProvider.SetError(this.imieEdit, "Wprowadź imię");
                ok = false;
            }
            if (string.IsNullOrEmpty(this.nazwiskoEdit.Text.Trim()))
            {
                this.m_errorProvider.SetError(this.nazwiskoEdit, "Wprowadź nazwisko");
                ok = false;
            }
            // At least one of the two identifiers is required; either one alone is enough.
            if (string.IsNullOrEmpty(pesel) && string.IsNullOrEmpty(nip))
            {
                this.m_errorProvider.SetError(this.peselEdit, "Wprowadź PESEL lub NIP");
                ok = false;
            }
            if (!string.IsNullOrEmpty(pesel) && !Validators.PeselValidate(pesel))
            {
                this.m_errorProvider.SetError(this.peselEdit, "Niepoprawny numer PESEL");
                ok = false;
            }
            if (!string.IsNullOrEmpty(nip) && !Validators.NipValidate(nip))
            {
                this.m_errorProvider.SetError(this.nipEdit, "Niepoprawny numer NIP");
                ok = false;
            }
            // Database lookups run only when every format check passed and a session exists.
            if (!ok || Context?.SessionDb == null)
                return ok;

            // Another taxpayer with the same identifier would make the insert into a form ambiguous.
            int id = this.podatnik?.Id ?? 0;
            // The edited taxpayer's own id is excluded from the queries, so an unchanged number
            // does not clash with itself. Without a taxpayer the id is 0.
            var session = Context.SessionDb;
            if (!string.IsNullOrEmpty(pesel) && session.Query<Podatnik>().Any(q => q.Pesel == pesel && q.Id != id))
            {
                this.m_errorProvider.SetError(this.peselEdit, "Podatnik o tym numerze PESEL istnieje już w bazie");
                ok = false;
            }
            if (!string.IsNullOrEmpty(nip) && session.Query<Podatnik>().Any(q => q.Nip == nip && q.Id != id))
            {
                this.m_errorProvider.SetError(this.nipEdit, "Podatnik o tym numerze NIP istnieje już w bazie");
                ok = false;
            }
            return ok;
        }

        private void GetDane(Podatnik p)
        {
            p.Name = this.imieEdit.Text.Trim();
            p.DrugieImie = this.drugieImieEdit.Text.Trim();
            p.Surname = this.nazwiskoEdit.Text.Trim();
            p.Pesel = this.peselEdit.Text.Trim();
            p.Nip = this.nipEdit.Text.Replace("-", "").Trim();
            // Only a checked picker writes the date, without its time part. An unchecked picker
            // leaves BirdthDate as it was.
            if (this.dataUrEdit.Checked)
                p.BirdthDate = this.dataUrEdit.Value.Date;
            var us = this.usCombo.SelectedItem as UrzadSkarbowy;
            // "(brak)" or no selection stores no office at all.
            p.UrzadSkarbowy = string.IsNullOrEmpty(us?.Kod) ? null : us;
            // A taxpayer without an address gets a new one, so p.Adres is never null when it is
            // saved below.
            if (p.Adres == null)
                p.Adres = new Adres();
            p.Adres.Kraj = this.krajEdit.Text.Trim();
            p.Adres.Wojewodztwo = this.wojewodztwoEdit.Text.Trim();
            p.Adres.Powiat = this.powiatEdit.Text.Trim();
            p.Adres.Gmina = this.gminaEdit.Text.Trim();
            p.Adres.Ulica = this.ulicaEdit.Text.Trim();
            p.Adres.Nrdomu = this.nrDomuEdit.Text.Trim();
            p.Adres.Nrlokalu = this.nrLokaluEdit.Text.Trim();
            p.Adres.Miejscowosc = this.miejscowoscEdit.Text.Trim();
            p.Adres.KodPocztowy = this.kodEdit.Text.Trim();
            p.Adres.Poczta = this.pocztaEdit.Text.Trim();
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (!ValidateDane())
                return;

            // A new Podatnik is built when adding, or when editing was requested but SetData
            // received null.
            Podatnik p = this.edit && this.podatnik != null ? this.podatnik : new Podatnik();
            GetDane(p);
            try
            {
                using (var txn = Context.SessionDb.BeginTransaction())
                {
                    // The address is a separate record, stored before the taxpayer that refers to it.
                    Context.SessionDb.SaveOrUpdate(p.Adres);
                    Context.SessionDb.SaveOrUpdate(p);
                    txn.Commit();
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
                // On failure the dialog stays open and the Podatnik property is not replaced.
                return;
            }
            // Only a committed save replaces the exposed taxpayer.
            this.podatnik = p;
            this.DialogResult = DialogResult.OK;
        }
    }
}
