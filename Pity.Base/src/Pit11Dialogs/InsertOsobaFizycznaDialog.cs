/*
 * Two input dialogs for adding a person. The natural-person dialog requires both a first and a
 * last name, while the birth date is optional. The other dialog accepts its entry only when the
 * REGON validator passes. In both dialogs OK closes with DialogResult.OK only after validation
 * succeeds; otherwise an error message is shown and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Dialogs;

namespace Pity.Base.Pit11Dialogs
{
    public partial class InsertOsobaFizycznaDialog : DialogBase
    {
        public string Imie
        {
            get { return this.imieEdit.Text; }
        }

        public string Nazwisko
        {
            get { return this.nazwiskoEdit.Text; }
        }

        public string DataUr
        {
            // An unset date (DateTime.MinValue) becomes an empty string; otherwise the date is
            // formatted day-month-year, so 5 March 1980 gives "05-03-1980".
            get { return this.dataUrEdit.DateTime == DateTime.MinValue ? string.Empty : this.dataUrEdit.DateTime.ToString("dd-MM-yyyy"); }
        }

        public InsertOsobaFizycznaDialog()
            : base()
        {
            InitializeComponent();

        }

        protected override void OnOkClick()
        {
            // Only the two names are checked here, so an empty birth date does not block OK.
            if (!string.IsNullOrEmpty(imieEdit.Text) && !string.IsNullOrEmpty(nazwiskoEdit.Text))
            {
                DateTime dt = this.dataUrEdit.DateTime;
                base.OnOkClick();
                base.DialogResult = DialogResult.OK;
                return;
            }
            CommonDialogs.MessageBoxError("Wprowadź dane osoby fizycznej");
        }


    }

    public partial class InsertOsobaNiefizycznaDialog : DialogBase
    {
        public string Regon
        {
            get { return this.regonEdit.Text; }
        }

        public string Nazwa
        {
            get { return this.nazwaEdit.Text; }
        }

        public InsertOsobaNiefizycznaDialog()
            : base()
        {
            InitializeComponent();
        }

        protected override void OnOkClick()
        {
            // The name field is not checked; only a REGON that passes the validator lets the
            // dialog close.
            if (Base.Classes.Validators.RegonValidate(this.regonEdit.Text))
            {
                base.OnOkClick();
                base.DialogResult = DialogResult.OK;
                return;
            }
            CommonDialogs.MessageBoxError("Niepoprawny numer REGON");
        }
    }
}
