/*
 * Lists every taxpayer from the NHibernate session in a read-only grid and acts either as a picker
 * (insert mode) or as a manager that opens PodatnikDialog to add or edit a record. It also imports
 * taxpayers in bulk from an XML file or from a database file read through SqlHelper; both
 * importers skip records whose NIP or PESEL is already stored and save each new one in its own
 * transaction. Context must be assigned before the form loads, because Load queries
 * Context.SessionDb, and the grid is reloaded from the database after every edit and import.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Linq;
using Common.Core;
using Pity.Base.Dialogs;
using Pity.Base.Properties;
using PitDB;
using PitDB.Model;
using System.IO;
using System.Globalization;
using System.Xml;
using System.Linq.Expressions;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
namespace Pity.Base.Dialogs
{
    public partial class PodatnicyViewDialog : DialogBase
    {
        /// <summary>
        /// Set only in insert mode, by OnOkClick or a double-click, and read by the caller through
        /// SelectedPodatnik once the dialog closes.
        /// </summary>
        private PitDB.Model.Podatnik selected_podatnik;
        private bool insertMode;

        public PitDB.Model.Podatnik SelectedPodatnik
        {
            get { return this.selected_podatnik; }
        }

        /// <summary>
        /// Setting true relabels the OK button; setting false changes only the flag and leaves the
        /// button text as it was.
        /// </summary>
        public bool InsertMode
        {
            set
            {
                if (value)
                    this.OkButtonText="Wstaw";
                this.insertMode=value;
            }
            get { return this.insertMode; }
        }
        public PodatnicyViewDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the binding source's design-time type with a fresh list of all taxpayers, so
        /// any unsaved grid state is dropped; called on Load, after an edit and after every import.
        /// </summary>
        private void GetPodatnicy()
        {
            this.podatnicyBindingSource.DataSource=Context.SessionDb.Query<PitDB.Model.Podatnik>().ToList();
        }

        /// <summary>
        /// In insert mode the dialog closes only when a row is focused, otherwise it shows a prompt
        /// and stays open; outside insert mode OK always closes.
        /// </summary>
        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (this.insertMode)
            {
                this.selected_podatnik=this.podatnicyView.GetFocusedRow() as Podatnik;
                if (this.selected_podatnik != null)
                    this.DialogResult=DialogResult.OK;
                else
                    CommonDialogs.MessageBoxInfo("Wybierz podatnika");
            }
            else
                this.DialogResult=DialogResult.OK;

        }

        /// <summary>
        /// Passes the focused entity itself to PodatnikDialog, with true selecting edit mode;
        /// nothing happens when no row is focused, and the list is reloaded only when the editor
        /// returns OK.
        /// </summary>
        private void EditPodatnik()
        {
            Podatnik p = this.podatnicyView.GetFocusedRow() as Podatnik;
            if (p == null)
                return;
            PodatnikDialog dlg = new PodatnikDialog(true);
            dlg.Context=Context;
            dlg.SetData(p);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                this.GetPodatnicy();
                CommonDialogs.MessageBoxInfo("Zmieniono dane podatnika");
            }
        }

        private void PodatnicyView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The grid event arguments are treated as mouse arguments so the click count can be
            // read; only double-clicks act.
            var me = (MouseEventArgs) e;
            if (me.Clicks == 2)
            {
                // Outside insert mode a double-click edits the row; in insert mode it takes the
                // focused row and closes the dialog straight away.
                if (!this.insertMode)
                {
                    this.EditPodatnik();
                }
                else
                {
                    this.selected_podatnik=this.podatnicyView.GetFocusedRow() as Podatnik;
                    this.DialogResult=DialogResult.OK;
                }
            }
        }

       
        /// <summary>
        /// Expects a root element whose children are Podatnik elements, each with every field
        /// element read below; a missing element makes SelectSingleNode return null, and the
        /// resulting exception reaches the catch in ImportItem_ElementClick.
        /// </summary>
        private void ImportujZPlikuXML(string path)
        {
            if (!File.Exists(path))
            {
                CommonDialogs.MessageBoxError("Plik nie istenieje");
                return;
            }
            ProgressWindow wnd=new ProgressWindow("Ładuje dane podatników do bazy");
            var  txt = new StreamReader(path).ReadToEnd();
            CultureInfo provider = new CultureInfo("vi-VN");
            // Removing the default namespace lets the unprefixed XPath "Podatnik" match; with it
            // left in place SelectNodes would find no elements.
            txt=txt.Replace(" xmlns=\"http://tempuri.org/DataSetPodatnik.xsd\"", "");
            var doc=new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the file are not fetched.
            doc.XmlResolver=null;
            doc.LoadXml(txt);
            var ndl = doc.DocumentElement.SelectNodes("Podatnik");
            wnd.MaxProgress=ndl.Count;
            wnd.Owner=this;
            wnd.Show();
            foreach (XmlNode nd in ndl)
            {
                wnd.UpdateProgress();
                Podatnik pod = new Podatnik()
                {
                    Name=nd.SelectSingleNode("Name").InnerText,
                    Surname=nd.SelectSingleNode("Surname").InnerText,
                    Pesel=nd.SelectSingleNode("Pesel").InnerText,
                    Nip=nd.SelectSingleNode("Nip").InnerText
                };
                // Accepts day-first or year-first dashed dates, e.g. "05-03-1980" and "1980-03-05"
                // both give 5 March 1980; when neither format matches, TryParseExact leaves
                // DateTime.MinValue and that value is still assigned.
                string strDate=nd.SelectSingleNode("BirdthDate").InnerText;
                if (!string.IsNullOrEmpty(strDate))
                {
                    string[] formats={"dd-MM-yyyy", "yyyy-MM-dd"};
                    DateTime datePrares;
                    DateTime.TryParseExact(strDate, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out datePrares);
                    pod.BirdthDate=datePrares;
                }
                pod.Adres=new Adres()
                {
                    Wojewodztwo=nd.SelectSingleNode("Wojewodztwo").InnerText,
                    Kraj=nd.SelectSingleNode("Country").InnerText,
                    Powiat=nd.SelectSingleNode("Powiat").InnerText,
                    Gmina=nd.SelectSingleNode("Gmina").InnerText,
                    Ulica=nd.SelectSingleNode("Street").InnerText,
                    Nrdomu=nd.SelectSingleNode("NrDomu").InnerText,
                    Nrlokalu=nd.SelectSingleNode("NrLokalu").InnerText,
                    Miejscowosc=nd.SelectSingleNode("City").InnerText,
                    KodPocztowy=nd.SelectSingleNode("PostCode").InnerText,
                    Poczta=nd.SelectSingleNode("Poczta").InnerText
                };
                // NIP is preferred as the duplicate key and PESEL is the fallback; a record with
                // neither is always inserted.
                string nip_pesel = string.Empty;
                if (!string.IsNullOrEmpty(pod.Nip))
                    nip_pesel=pod.Nip;
                else if (!string.IsNullOrEmpty(pod.Pesel))
                    nip_pesel=pod.Pesel;

                if (string.IsNullOrEmpty(nip_pesel) || this.PodatnikNotExist(nip_pesel, Context.SessionDb))
                {
                    // Address and taxpayer are saved in one transaction so they commit together.
                    using (var txn=Context.SessionDb.BeginTransaction())
                    {
                        Context.SessionDb.Save(pod.Adres);
                        Context.SessionDb.Save(pod);

                        txn.Commit();
                    }
                    wnd.AddMsg($"Dodano podatanika {pod.Surname} {pod.Name}");
                }
                else
                    wnd.AddMsg($"Podatnik {pod.Surname} {pod.Name} istnieje już w bazie");
            }
            wnd.Close();
        }
        /// <summary>
        /// Returns true only when the key matches neither a stored NIP nor a stored PESEL; the
        /// PESEL query runs only after the NIP query finds nothing.
        /// </summary>
        private bool PodatnikNotExist(string nip_pesel,ISession session)
        {
            if (session.Query<Podatnik>().Count(t => t.Nip == nip_pesel) == 0)
            {
                return session.Query<Podatnik>().Count(t => t.Pesel == nip_pesel) == 0;
            }
            return false;
        }
        /// <summary>
        /// Reads the Podatnicy table joined to Adresy by IdAdres; when Connect fails nothing is
        /// imported and the progress window, never shown, is just closed.
        /// </summary>
        private void ImportZplikuDB(string filename)
        {
            if (!File.Exists(filename))
            {
                CommonDialogs.MessageBoxInfo("Brak pliku pod wskazaną scieżką");
                return;
            }
            ProgressWindow wnd=new ProgressWindow("Ładuje dane podatników do bazy");
            using (SqlHelper sqlHelper = new SqlHelper(filename,true))
            {
                if (sqlHelper.Connect())
                {
                    var dTable = sqlHelper.Select("select * from Podatnicy left join Adresy on adresy.ID = podatnicy.IdAdres");
                    wnd.MaxProgress=dTable.Rows.Count;
                    // An empty table shows a message and returns before the progress window is
                    // shown.
                    if (dTable.Rows.Count == 0)
                    {
                        CommonDialogs.MessageBoxInfo("Brak wpisów w bazie");
                        return;
                    }
                    wnd.Owner=this;
                    wnd.Show();
                    foreach (DataRow row in dTable.Rows)
                    {
                        try
                        {
                            wnd.UpdateProgress();

                            Podatnik pod = new Podatnik()
                            {
                                Surname=row["Surname"].ToString().Trim(),
                                Name=row["Name"].ToString().Trim()
                            };
                            // The Pesel column may hold either identifier: an 11-character value
                            // is kept as PESEL, anything else becomes NIP with dashes removed,
                            // e.g. "123-456-78-90" gives "1234567890".
                            string pesel_nip = row["Pesel"].ToString().Trim();
                            if (!string.IsNullOrEmpty(pesel_nip))
                            {
                                if (pesel_nip.Length == 11)
                                    pod.Pesel=pesel_nip;
                                else
                                    pod.Nip=pesel_nip.Replace("-", "");

                            }
                            // When no NIP came from the Pesel column, the Nip column is used, also
                            // without dashes.
                            if (string.IsNullOrEmpty(pod.Nip))
                                pod.Nip=row["Nip"].ToString().Replace("-", "").Trim();
                            string date = row["BirdthDate"].ToString().Trim();
                            if (!string.IsNullOrEmpty(date))
                            {
                                string[] formats = { "dd-MM-yyyy", "yyyy-MM-dd" };
                                DateTime dtPrares;
                                // Culture-dependent parsing is tried first and the two dashed
                                // formats second; if both fail BirdthDate is left unset.
                                if (DateTime.TryParse(date, out dtPrares))
                                {
                                    pod.BirdthDate=dtPrares;
                                }
                                else if (DateTime.TryParseExact(date, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtPrares))
                                {
                                    pod.BirdthDate=dtPrares;
                                }
                             
                            }
                            
                            pod.Adres=new Adres() { Wojewodztwo=row["Wojewodztwo"].ToString().Trim(),
                                Kraj=row["Kraj"].ToString().Trim(),
                                Powiat=row["Powiat"].ToString().Trim(),
                                Gmina=row["Gmina"].ToString().Trim(),
                                Ulica=row["Ulica"].ToString().Trim(),
                                Nrdomu=row["NrDomu"].ToString().Trim(),
                                Nrlokalu=row["NrLokalu"].ToString().Trim(),
                                Miejscowosc=row["Miejscowosc"].ToString().Trim(),
                                KodPocztowy=row["KodPocztowy"].ToString().Trim(),
                                Poczta=row["Poczta"].ToString().Trim()
                            };

                            using (var txn = Context.SessionDb.BeginTransaction())
                            {
                                // Unlike the XML import, PESEL is preferred as the key here, and
                                // it is matched against both the PESEL and NIP columns.
                                string klucz = !string.IsNullOrEmpty(pod.Pesel) ? pod.Pesel : pod.Nip;
                                if (!string.IsNullOrEmpty(klucz) && Context.SessionDb.Query<Podatnik>().Count(v=>v.Pesel== klucz || v.Nip== klucz) > 0)
                                {
                                    wnd.AddMsg($"Podatnik {pod.Surname} {pod.Name} istnieje już w bazie");
                                    // Continuing leaves the using block, so the transaction is
                                    // disposed without a commit and nothing is written for this
                                    // row.
                                    continue;
                                }
                                else
                                {

                                    Context.SessionDb.Save(pod.Adres);
                                    Context.SessionDb.Save(pod);
                                    txn.Commit();
                                    wnd.AddMsg($"Dodano podatanika {pod.Surname} {pod.Name}");
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // A failing row is logged in the progress window and the loop goes on
                            // with the next row.
                            wnd.AddMsg($"Błąd: {ex.Message}");
                        }
                    }
                    dTable=null;
                }
            }
            wnd.Close();
        }

        private void DodajItem_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // A MaxPodatnicy of zero or less means no limit; otherwise adding stops once the
            // stored count equals the limit.
            if (Constants.MaxPodatnicy > 0 && Context.SessionDb.Query<Podatnik>().Count() == Constants.MaxPodatnicy)
            {
                CommonDialogs.MessageBoxInfo("W bazie danych znajduje się już dwóch podatników.\nAktualna licencja nie pozwala na wprowadzenie większej ilości podatników");
                return;
            }
            PodatnikDialog dlg = new PodatnikDialog(false);
            dlg.Context=Context;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                CommonDialogs.MessageBoxInfo("Dodano podatnika.");
                // The new taxpayer is appended to the bound list instead of reloading it from the
                // database.
                this.podatnicyBindingSource.Add(dlg.Podatnik);
            }
        }

        private void EditItem_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Editing needs a selected row; EditPodatnik itself uses the focused row.
            if (this.podatnicyView.SelectedRowsCount > 0)
                this.EditPodatnik();
            else
                CommonDialogs.MessageBoxInfo("Wybierz podatnika do edycji");
        }

        private void ImportItem_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ImportDialog dlg = new ImportDialog();
            dlg.Context=Context;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                WaitCursor.Show();
                try
                {
                    // RodzajPliku 1 selects the XML importer and 0 the database importer; any
                    // other value imports nothing but still reports completion.
                    if (dlg.RodzajPliku == 1)
                        this.ImportujZPlikuXML(dlg.FileName);
                    else if (dlg.RodzajPliku == 0)
                        this.ImportZplikuDB(dlg.FileName);
                    CommonDialogs.MessageBoxInfo("Zakończono import");
                }
                catch (Exception ex)
                {
                    CommonDialogs.MessageBoxError(ex.Message);
                    // The return skips the completion message, while the finally block still
                    // reloads the grid so rows saved before the error appear.
                    return;
                }
                finally
                {
                    this.GetPodatnicy();
                }
            }
        }

        /// <summary>
        /// Filling the grid on Load rather than in the constructor lets the caller assign Context
        /// first.
        /// </summary>
        private void PodatnicyViewDialog_Load(object sender, EventArgs e)
        {
            this.GetPodatnicy();
        }

    }
}
