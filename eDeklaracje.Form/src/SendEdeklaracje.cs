using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Text;
using System.Windows.Forms;
using eDeklaracje.Schemas;
using NHibernate;
using Pity;
using Pity.Base;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Pity.Base.Interfaces;
using PitDB.Model;

namespace eDeklaracje.Form
{
    /// <summary>
    /// Sends the open set to the e-declaration gate, signed with a qualified signature or with the
    /// taxpayer's authorising data, or (download_upo) fetches the receipt of a set sent before.
    /// The reference number, status and receipt end up in the set, which is saved.
    /// </summary>
    public partial class SendEdeklaracje : DialogBase
    {
        private readonly bool test_gate;
        private readonly string data_folder;
        private readonly bool download_upo;
        private readonly StatusyClass statusy = new StatusyClass();

        /// <summary>
        /// The set to send; starts as the owner's set.
        /// </summary>
        public Documents Documents { get; set; }

        public SendEdeklaracje(bool test_gate, string data_folder, IFormZestaw owner, bool download_upo)
            : base()
        {
            this.test_gate = test_gate;
            this.data_folder = data_folder;
            this.download_upo = download_upo;
            this.Documents = owner?.Documents;

            InitializeComponent();

            statusy.Load();

            // The same rules as in EdekDialog: the gate's certificate must have no policy errors
            // and every later connection of the process uses TLS 1.2.
            ServicePointManager.ServerCertificateValidationCallback = (obj, certificate, chain, errors) =>
            {
                return errors == SslPolicyErrors.None;
            };
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        private Zestaw Zestaw
        {
            get { return Documents?.Zestaw; }
        }

        /// <summary>
        /// The document the declaration is built from; its taxpayer data are the authorising data.
        /// </summary>
        private Document Deklaracja
        {
            get { return Documents != null && Documents.DocItems.Count > 0 ? Documents.DocItems[0] : null; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (download_upo)
                ShowUpoState();
            else
                ShowDaneAutoryzujace();
        }

        private void ShowDaneAutoryzujace()
        {
            OkButtonText = "WYŚLIJ";
            infoLabel.Text = "Zestaw \"" + Zestaw?.Nazwa + "\" zostanie wysłany do systemu e-Deklaracje" +
                (test_gate ? " (bramka testowa)." : ".");

            Document doc = Deklaracja;
            imieEdit.Text = TagText(doc, "Podatnik.Surname");
            nazwiskoEdit.Text = TagText(doc, "Podatnik.Name");
            peselEdit.Text = TagText(doc, "Podatnik.Nip").Replace("-", "");
            DateTime dataUr = AdapterCore.GetDate(doc?.GetTagField("Podatnik.BirdthDate")?.Value);
            dataUrEdit.Text = dataUr == DateTime.MinValue ? string.Empty : dataUr.ToString("dd-MM-yyyy");

            if (Zestaw != null && Zestaw.KwotaZestawu != 0)
                kwotaEdit.Text = Zestaw.KwotaZestawu.ToString("0.00", new CultureInfo("pl-PL"));

            daneAutoryzujaceCheck.Checked = true;
        }

        private void ShowUpoState()
        {
            OkButtonText = "POBIERZ UPO";
            Text = "Pobieranie UPO";

            foreach (Control c in mainPanel.Controls)
                c.Visible = c == infoLabel;

            Zestaw z = Zestaw;
            infoLabel.Text = z == null ? string.Empty :
                "Zestaw: " + z.Nazwa + "\n" +
                "Numer referencyjny: " + z.RefId + "\n" +
                "Data wysłania: " + (z.SendEdekDate.HasValue ? z.SendEdekDate.Value.ToString("dd-MM-yyyy HH:mm") : string.Empty) + "\n" +
                OpisStatusu(z);
            ClientSize = new System.Drawing.Size(ClientSize.Width, 240);
        }

        private void SposobWysylki_CheckedChanged(object sender, EventArgs e)
        {
            // The income is asked only for a declaration authorised by the taxpayer's data.
            kwotaEdit.Enabled = !podpisCheck.Checked;
            m_errorProvider.ClearErrors();
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();

            if (Zestaw == null)
            {
                CommonDialogs.MessageBoxError(this, "Brak zapisanego zestawu do wysłania");
                return;
            }

            if (download_upo ? PobierzUpo() : Wyslij())
                DialogResult = DialogResult.OK;
        }

        private bool Wyslij()
        {
            bool sign = podpisCheck.Checked;
            decimal kwota = Zestaw.KwotaZestawu;

            if (!sign && !SprawdzDaneAutoryzujace(out kwota))
                return false;

            using (EdeklaracjeSender edek_sender = new EdeklaracjeSender(test_gate, Context))
            {
                if (!edek_sender.SendDocument(Documents, kwota, sign))
                    return false;
            }

            ZapiszKopieUpo();
            PokazWynik();
            return true;
        }

        /// <summary>
        /// An unsigned declaration needs the taxpayer's first name, surname, PESEL (or NIP), birth
        /// date and last year's income; every missing item is marked and listed, and nothing is
        /// sent.
        /// </summary>
        private bool SprawdzDaneAutoryzujace(out decimal kwota)
        {
            List<string> braki = new List<string>();

            if (imieEdit.Text.Trim().Length == 0)
                Brak(braki, imieEdit, "imię");
            if (nazwiskoEdit.Text.Trim().Length == 0)
                Brak(braki, nazwiskoEdit, "nazwisko");
            string id = peselEdit.Text.Trim();
            if ((id.Length != 11 && id.Length != 10) || !id.All(char.IsDigit))
                Brak(braki, peselEdit, "PESEL lub NIP");
            if (dataUrEdit.Text.Trim().Length == 0)
                Brak(braki, dataUrEdit, "data urodzenia");
            if (!TryParseKwota(kwotaEdit.Text, out kwota))
                Brak(braki, kwotaEdit, "kwota przychodu za rok poprzedni");

            if (braki.Count == 0)
                return true;

            CommonDialogs.MessageBoxError(this, "Deklaracja bez podpisu kwalifikowanego wymaga danych autoryzujących. Brak lub błąd:\n- " +
                string.Join("\n- ", braki));
            return false;
        }

        private void Brak(List<string> braki, Control control, string opis)
        {
            m_errorProvider.SetError(control, "Uzupełnij: " + opis);
            braki.Add(opis);
        }

        /// <summary>
        /// Reads a non-negative amount with at most two decimal places, written with a comma or a
        /// dot and with or without spaces between thousands.
        /// </summary>
        private static bool TryParseKwota(string text, out decimal kwota)
        {
            string s = (text ?? string.Empty).Replace(" ", "").Replace("\u00a0", "").Replace('.', ',');
            if (!decimal.TryParse(s, NumberStyles.AllowDecimalPoint, new CultureInfo("pl-PL"), out kwota))
                return false;
            return kwota >= 0 && kwota == decimal.Round(kwota, 2);
        }

        private bool PobierzUpo()
        {
            Zestaw z = Zestaw;

            if (z.CzypobranoUpo)
            {
                CommonDialogs.MessageBoxInfo(this, "UPO do tego zestawu zostało już pobrane");
                return true;
            }
            if (string.IsNullOrEmpty(z.RefId))
            {
                CommonDialogs.MessageBoxInfo(this, "Zestaw nie został wysłany do bramki e-Deklaracji");
                return false;
            }

            try
            {
                WaitCursor.ShowWaitForm("Proszę czekać", "Pobieranie urzędowego potwierdzenia odbioru...");
                // PobierzUPO shows its own errors and leaves the set's status as it was.
                new EdekGate(test_gate).PobierzUPO(z);
            }
            finally
            {
                WaitCursor.CloseWaitForm();
            }

            try
            {
                using (ITransaction transaction = Context.SessionDb.BeginTransaction())
                {
                    Context.SessionDb.SaveOrUpdate(z);
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(this, ex);
                return false;
            }

            ZapiszKopieUpo();
            PokazWynik();
            return true;
        }

        private void PokazWynik()
        {
            Zestaw z = Zestaw;
            string numer = "Numer referencyjny: " + z.RefId + "\n";

            if (z.CzypobranoUpo)
                CommonDialogs.MessageBoxInfo(this, "Deklaracja została przyjęta, pobrano UPO.\n" + numer + OpisStatusu(z));
            else if (!string.IsNullOrEmpty(z.ResultCode) && z.ResultCode[0] == '4')
                CommonDialogs.MessageBoxError(this, "Bramka e-Deklaracji odrzuciła deklarację.\n" + numer + OpisStatusu(z));
            else
                CommonDialogs.MessageBoxInfo(this, "Deklaracja została wysłana, UPO nie jest jeszcze dostępne.\n" + numer + OpisStatusu(z) +
                    "\nUPO można pobrać później przyciskiem POBIERZ UPO.");
        }

        /// <summary>
        /// The status code with its description from the list of gate statuses, or with the text
        /// the gate sent when the code is not on the list.
        /// </summary>
        private string OpisStatusu(Zestaw z)
        {
            if (string.IsNullOrEmpty(z.ResultCode))
                return "Status: brak odpowiedzi bramki";

            string opis = statusy.GetOpis(z.ResultCode);
            if (string.IsNullOrEmpty(opis))
                opis = z.ResultDesc;
            return "Status: " + z.ResultCode + " - " + opis;
        }

        /// <summary>
        /// Keeps a copy of a received receipt as an XML file in the program's data folder.
        /// </summary>
        private void ZapiszKopieUpo()
        {
            Zestaw z = Zestaw;
            if (!z.CzypobranoUpo || string.IsNullOrEmpty(z.Upo) || string.IsNullOrEmpty(data_folder) || !Directory.Exists(data_folder))
                return;

            string name = z.Nazwa + "_UPO_" + z.RefId + ".xml";
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');

            try
            {
                File.WriteAllText(Path.Combine(data_folder, name), z.Upo, new UTF8Encoding(false));
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError("Nie udało się zapisać kopii UPO w folderze danych", ex);
            }
        }

        private static string TagText(Document doc, string tag)
        {
            PageField field = doc?.GetTagField(tag);
            return field?.Value == null ? string.Empty : field.Value.ToString().Trim();
        }
    }
}
