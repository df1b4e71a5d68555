/*
 * Builds the application's main MDI window and routes every menu action. The constructor loads
 * options and settings, opens the database session kept in the shared ContextApp, shows the start
 * form and hides the set-dependent menu items. Each tile's Tag string reaches MenuNav, which runs
 * the matching dialog or the action on the currently open ZestawForm. StartNewZestaw and the open
 * branch of MenuNav replace zestawForm, and OpenZestawForm then shows the set's menu items.
 * CloseZestaw reverses this and returns to the start form. Load, Shown and FormClosing run the
 * database schema update, the program update check and a copy of the database file.
 */
#pragma warning disable 1591
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using NHibernate;
using NHibernate.Linq;
using Pit.Controls;
using Pit.Types;
using PitDB;
using PitDB.Model;
using PitScan2019.Forms;
using PitScan.Business;
using PitScan.Settings;
using Pity.Base;
using Pity.Base.Documents;
using Pity.Base.Dialogs;
using Pity.Base.Events;
using Pity.Base.Reports;
using Pity.Base.ReportSettingsEdit.Dialogs;
using Pity.Base.StatsService;
using Pity.Base.ZestawAsystent;
using Pity.Kreator.Events;
using Pity.PelnoNix;
using Pity.PelnoNix.Dialogs;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Common.Core;
using Common.Core.UI.Dialogs;
using Common.MailClient;
using DevExpress.XtraBars;
using eDeklaracje.Form;

namespace PitScan2019
{
    public partial class MainForm : XtraForm
    {
        /// <summary>
        /// Application options read from the app data folder; MenuNav reloads them before the
        /// settings dialog, and ConnectToDb writes the database folder back into them.
        /// </summary>
        private ApplicationOptions options;
        /// <summary>
        /// The set form that is currently open, or null when none is. Most set actions in MenuNav
        /// call it directly; their tiles are shown only while MenuItemVisible(true) is in effect.
        /// </summary>
        private ZestawForm zestawForm;
        string startMessageString = string.Empty;
        /// <summary>
        /// Set only after the update installer has been downloaded; StartUpdate reads it and does
        /// nothing while it is false.
        /// </summary>
        bool is_update = false;
        /// <summary>
        /// Target schema version. UpdateDb compares it with the WersjaDB row, and ReadUpdateFiles
        /// runs each script from the stored version plus one up to this value.
        /// </summary>
        private readonly int DB_VERSION = 1;

        /// <summary>
        /// Shared with every dialog and set form. ConnectToDb stores the database session in it.
        /// </summary>
        private ContextApp context;
        public MainForm()
        {
            // Controls must exist before the steps below set their visibility and captions.
            InitializeComponent();
            this.context = new ContextApp();
            options = new ApplicationOptions(Constants.AppDataFolder);
            options.Load();
            OppSettings.Load();
            Constants.Mailer = new Mailer();

            // The start form is shown before the database is opened, so it appears even if the
            // connection fails.
            ShowStartForm();
            ConnectToDb();
            // No set is open yet, so zestawForm is null: the set-dependent tiles and the scan
            // button are hidden.
            MenuItemVisible(false);
            this.SetStatusLabel();
            LoadPelnoNix();
            System.Threading.Thread.Sleep(5000);
            // Starts the background update worker, after the blocking pause above.
            update_bcGround.RunWorkerAsync();
            logoEdit.BringToFront();
        }

        /// <summary>
        /// Shows the online-sets menu category only when the saved settings enable that connection;
        /// the settings dialog in MenuNav can change this later.
        /// </summary>
        private void LoadPelnoNix()
        {
            PelnoNixSettingMain pelnoNix = new PelnoNixSettingMain();
            pelnoNix.Load();
            pelnoNixButton.Visible = pelnoNix.Settings.ConnectPelnoNix;
        }

        /// <summary>
        /// Opens the session used by the whole program. With no database folder configured, a new
        /// database is created in the app data folder and that folder is saved. With a folder
        /// configured but no file in it, the user is asked to pick one. Cancelling closes the
        /// window. Errors are only shown, so context.SessionDb can stay unset.
        /// </summary>
        private void ConnectToDb()
        {
            try
            {
                // With an empty folder this yields just the file name; that branch replaces it
                // below.
                string db_path = Path.Combine(options.Data.DatabaseFolder, "BazaPit.db");

                if (string.IsNullOrEmpty(options.Data.DatabaseFolder))
                {
                    db_path = Path.Combine(Constants.AppDataFolder, "BazaPit.db");
                    MainDB.CreateDatabase(db_path);
                    // The folder is saved so the next start takes the else branch and opens the
                    // same file.
                    options.Data.DatabaseFolder = Constants.AppDataFolder;
                    options.Save();
                    context.SessionDb = MainDB.GetCurrentSession();
                }
                else
                {
                    if (!File.Exists(db_path))
                    {
                        DbNotExistDialog dlg = new DbNotExistDialog(options);
                        if (dlg.ShowDialog() != DialogResult.OK)
                        {
                            CommonDialogs.MessageBoxInfo("Brak połączenia z bazą danych.\nProgram zostanie zamknięty.");
                            this.Close();
                            return;
                        }
                        // The dialog's chosen file replaces the default path for the factory's
                        // connection string.
                        db_path = dlg.DbFile;
                    }
                    MainDB.CreateFactory(new StartDbItem(options).GetConnString(db_path), false, false);
                    context.SessionDb = MainDB.GetCurrentSession();
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// The start form becomes an MDI child tab. CloseZestaw calls this again so the window
        /// never stays empty after a set is closed.
        /// </summary>
        private void ShowStartForm()
        {
            StartForm start = new StartForm(options);
            start.MdiParent = this;
            start.Show();
        }

        /// <summary>
        /// Only elements with a Tag are commands. Top-level categories have no Tag and just open
        /// their drop-down. The drop-down is hidden first so it does not stay open over the dialog
        /// that follows.
        /// </summary>
        private void MenuItem_ElementClick(object sender, NavElementEventArgs e)
        {
            if (e.Element.Tag != null)
            {
                this.menuNavPanel.HideDropDownWindow();
                this.MenuNav(e.Element.Tag.ToString());
            }
        }

        /// <summary>
        /// Central dispatcher for every menu command. The Tag strings from the designer select the
        /// case. It is also called by the wizard events, by Ctrl+F12 and recursively from
        /// skanujMain. Every exception inside is caught and shown as an error box, so a failed
        /// action never ends the program.
        /// </summary>
        public void MenuNav(string name)
        {
            try
            {
                WaitCursor.Show();

                switch (name)
                {
                    case "nowyZestaw":
                        // With no open set the null-conditional gives null, and null == false is
                        // false, so the dialog opens. With an open set, a failed or cancelled save
                        // aborts the new set.
                        if (zestawForm?.SaveEdit(true) == false)
                            return;

                        var createDlg = new CreateZestawDialog()
                        {
                            Context = this.context
                        };
                        // The dialog starts with PIT11 as the preselected document type.
                        createDlg.createControl.InitNewZestaw(DocType.PIT11);
                        var res = createDlg.ShowDialog(this);
                        if (res == DialogResult.OK)
                        {
                            Tools.ShowAd();
                            // OK hands the dialog's document list, method, option, correction
                            // flag, main type and both attachment maps to StartNewZestaw. Ignore
                            // switches to the assistant case instead.
                            StartNewZestaw(createDlg.createControl.DoksList, createDlg.createControl.Sposob, createDlg.createControl.Opcja, createDlg.createControl.Korekta,
                                createDlg.createControl.MainDocType,
                                createDlg.createControl.ZalacznikiPodatnik, createDlg.createControl.ZalacznikiMalzonek);
                        }
                        else if (res == DialogResult.Ignore)
                            goto case "asystentZestawu";


                        break;

                    case "oProgramie":
                        // The argument is the negation of the test-gateway flag.
                        new AboutBox(!Constants.TEST_GATE).ShowDialog(this);
                        break;

                    case "pomocDoProgramu":
                        Help.ShowHelp(this, "HLP/Pity.chm");
                        break;

                    case "podrecznik":
                        Help.ShowHelp(this, Path.Combine(Application.StartupPath, "HLP", "Podrecznik.chm"));
                        break;

                    case "pomocOnline":
                        Process.Start(new ProcessStartInfo()
                        {
                            FileName = Constants.HelpOnline_URL,
                            UseShellExecute = true
                        });
                        break;

                    case "zglosBlad":
                        var dlgZglos = new ZglosBladDialog() { Context = this.context };
                        dlgZglos.ShowDialog(this);
                        break;

                    case "aktualizacjaAutom":
                        // true makes UpdateApp report both "already up to date" and download
                        // errors. The automatic check on Shown passes false.
                        this.UpdateApp(true);
                        break;


                    case "bazaPodatnikow":
                        {
                            var dlgPod = new PodatnicyViewDialog() { Context = this.context };
                            dlgPod.ShowDialog(this);
                        }
                        break;

                    case "ustawienia":
                        // Reloaded from disk so the dialog starts from the saved state, not from
                        // earlier unsaved changes.
                        this.options.Load();
                        var dlg_ust = new SettingsDialog()
                        {
                            Data = options,
                            Context = context
                        };
                        dlg_ust.SetReportOptionsData();
                        var dlg_ust_res = dlg_ust.ShowDialog(this);
                        if (dlg_ust_res == DialogResult.OK)
                        {
                            options.Save();
                            // Reconnects after saving because the dialog can change the database
                            // folder.
                            ConnectToDb();
                            pelnoNixButton.Visible = dlg_ust.ShowPelnoNix;
                        }
                        break;

                    // Both the local list and the online list open a set here. The online dialog
                    // derives from OtworzZestawDialog, so the rest of the flow is shared.
                    case "otworzZestaw":
                    case "otworzZestawOnline":
                        {
                            Zestaw selected_zestaw = null;
                            OtworzZestawDialog dlgO = null;
                            if (name == "otworzZestaw")
                            {
                                dlgO = new OtworzZestawDialog();
                            }
                            else
                            {
                                dlgO = new OtworzZestawOnlineDialog();
                            }
                            dlgO.Context = context;
                            var resO = dlgO.ShowDialog(this);

                            if (resO != DialogResult.OK)
                                break;

                            // An open set is saved and closed first. If the save is refused,
                            // nothing is opened.
                            if (this.zestawForm != null)
                            {
                                if (!this.CloseZestaw())
                                    return;
                            }

                            selected_zestaw = dlgO.Zestaw;

                            // A set whose UPO has been downloaded is not opened as-is. The user
                            // chooses a correction, a copy or opening the existing values.
                            // Cancelling that choice opens nothing.
                            if (dlgO.Zestaw.CzypobranoUpo)
                            {
                                OpenZestawOpcjeDlg ozdlg = new OpenZestawOpcjeDlg() { Context = context };
                                var res_open_opcja = ozdlg.ShowDialog(this);
                                if (res_open_opcja == DialogResult.OK)
                                {
                                    if (ozdlg.WybranaOpcja == OtworzTyp.Korekta)
                                    {
                                        CreateZestawDialog crzdlg = new CreateZestawDialog() { Context = context };
                                        // The correction is built from the chosen set. After the
                                        // new form is open, its data is read back from the
                                        // original with the chosen method. The return skips the
                                        // common opening code below, which would open a second
                                        // form.
                                        crzdlg.createControl.CreateKorektaFromZestaw(dlgO.Zestaw);
                                        var resct = crzdlg.ShowDialog(this);
                                        if (resct == DialogResult.OK)
                                        {
                                            WaitCursor.ShowWaitForm();
                                            this.StartNewZestaw(crzdlg.createControl.DoksList, crzdlg.createControl.Sposob, crzdlg.createControl.Opcja, crzdlg.createControl.Korekta,
                                                crzdlg.createControl.MainDocType,
                                                crzdlg.createControl.ZalacznikiPodatnik, crzdlg.createControl.ZalacznikiMalzonek);
                                            this.zestawForm.ReadDaneFromZestaw(dlgO.Zestaw, crzdlg.createControl.Sposob);
                                            WaitCursor.CloseWaitForm();
                                        }
                                        return;
                                    }
                                    else if (ozdlg.WybranaOpcja == OtworzTyp.Kopia)
                                    {
                                        // The copy gets the original's people, amounts, method and
                                        // code, a new name with the suffix "_kopia", status
                                        // Otwarty and the current time.
                                        Zestaw newZestaw = new Zestaw()
                                        {
                                            Korekta = dlgO.Zestaw.Korekta,
                                            KwotaZestawu = dlgO.Zestaw.KwotaZestawu,
                                            PeselMalzonek = dlgO.Zestaw.PeselMalzonek,
                                            PeselPodatnik = dlgO.Zestaw.PeselPodatnik,
                                            SposobRozliczenia = dlgO.Zestaw.SposobRozliczenia,
                                            Status = StatusZestawu.Otwarty,
                                            Nazwa = dlgO.Zestaw.Nazwa + "_kopia",
                                            DataZapisu = DateTime.Now,
                                            UsKod = dlgO.Zestaw.UsKod
                                        };
                                        selected_zestaw = newZestaw;
                                        using (var sessionDB = MainDB.GetCurrentSession())
                                        {
                                            using (var transaction = sessionDB.BeginTransaction())
                                            {
                                                sessionDB.Save(newZestaw);

                                                for (int i = 0; i < dlgO.Zestaw.Pity.Count; i++)
                                                {
                                                    // Forms whose Rodzaj is 30 are left out of the copy;
                                                    // all others are copied with their data and master
                                                    // links.
                                                    if (dlgO.Zestaw.Pity[i].Rodzaj != 30)
                                                    {
                                                        var pit = new PitDB.Model.Pit()
                                                        {
                                                            CzyMaster = dlgO.Zestaw.Pity[i].CzyMaster,
                                                            Dane = dlgO.Zestaw.Pity[i].Dane,
                                                            Podatnik = dlgO.Zestaw.Pity[i].Podatnik,
                                                            Rodzaj = dlgO.Zestaw.Pity[i].Rodzaj,
                                                            Stempel = dlgO.Zestaw.Pity[i].Stempel,
                                                            Zestaw = newZestaw,
                                                            MasterAttach = dlgO.Zestaw.Pity[i].MasterAttach
                                                        };
                                                        newZestaw.Pity.Add(pit);
                                                        sessionDB.Save(pit);
                                                    }
                                                }

                                                // The set and its forms are committed together, so a
                                                // failure leaves neither stored.
                                                transaction.Commit();
                                            }
                                        }
                                        // The copy is opened from the program's own session, as a set read from the list is, so that saving it updates the objects that session holds.
                                        selected_zestaw = context.SessionDb.Get<Zestaw>(newZestaw.Id);
                                    }
                                    else if (ozdlg.WybranaOpcja == OtworzTyp.NewValue)
                                        selected_zestaw = dlgO.Zestaw;
                                }
                                else
                                    return;
                            }
                            else
                            {
                                selected_zestaw = dlgO.Zestaw;
                            }

                            // Common opening path: a fresh ZestawForm subscribes to
                            // ZestawFormEvent before OpenZestaw, so status changes raised while
                            // loading already reach the UPO tile.
                            WaitCursor.ShowWaitForm();
                            this.zestawForm = new ZestawForm(context);
                            this.zestawForm.ZestawFormEvent += zestawForm_ZestawFormEvent;
                            this.zestawForm.OpenZestaw(selected_zestaw);
                            this.OpenZestawForm(zestawForm);
                            WaitCursor.CloseWaitForm();

                            break;
                        }
                    case "wszystkieZestawy":
                        // The e-declaration list is opened only when the TLS 1.2 check passes.
                        if (!Tools.CheckTls12())
                            return;
                        var dlg_all = new EdekDialog(Constants.TEST_GATE) { Context = context };
                        dlg_all.ShowDialog(this);
                        break;

                    case "zapiszJako":
                        this.zestawForm.SaveZestaw();
                        break;

                    case "zapisz":
                        this.zestawForm.SaveEdit(true);
                        break;

                    case "zamknijZestaw":
                        this.CloseZestaw();
                        break;

                    case "wstawDanePod":
                        this.InsertDaneAdresowe("Podatnik");
                        break;

                    case "wstawDaneMal":
                        this.InsertDaneAdresowe("Malzonek");
                        break;

                    case "drukujZestaw":
                        this.zestawForm.PrintZestaw();
                        break;

                    case "drukujDokument":
                        this.zestawForm.PrintFormularz();
                        break;

                    case "eksportujDoPdf":
                        this.zestawForm.ExportToPdf();
                        break;

                    case "wyslijEmail":
                        this.zestawForm.SendEmail();
                        break;

                    case "dodajFormularz":
                        zestawForm.AddFormularzToZestaw();
                        break;

                    case "usunFormularz":
                        zestawForm.RemoveFormularz();
                        break;

                    case "sprzawdz":
                        zestawForm.CheckDocument();
                        break;

                    // The scan button is visible only for PIT11 or PIT2 sets. CheckOCR must pass
                    // before scanning.
                    case "skan":
                        if (this.CheckOCR())
                            zestawForm.SkanujPit11();
                        break;

                    case "skanujMain":
                        Tools.ShowAd();
                        if (!this.CheckOCR())
                            break;
                        var dlg = new CreateZestawDialog();
                        dlg.Context = this.context;
                        // Creates a new set from a scan. After it opens, the skan case runs
                        // through MenuNav, and the OCR check runs a second time.
                        dlg.createControl.SkanujNewZestaw();
                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            this.StartNewZestaw(dlg.createControl.DoksList, dlg.createControl.Sposob, dlg.createControl.Opcja, dlg.createControl.Korekta,
                                dlg.createControl.MainDocType,
                                dlg.createControl.ZalacznikiPodatnik, dlg.createControl.ZalacznikiMalzonek);
                            this.MenuNav("skan");
                        }
                        break;

                    case "wyslijEdek":
                        zestawForm.SendEdek();
                        break;

                    case "kreator":
                        {
                            // Same save guard as nowyZestaw. The wizard result then decides how
                            // the set starts.
                            if (zestawForm?.SaveEdit(true) == false)
                                return;
                            var kreatorDlg = new Pity.Kreator.KreatorDialog() { Context = this.context };
                            var kreatorRes = kreatorDlg.ShowDialog(this);
                            if (kreatorRes != DialogResult.OK && kreatorRes != DialogResult.Yes)
                                break;
                            // OK and Yes both open an empty set with the wizard's type and
                            // attachments. Only OK also starts the wizard on it. Its events come
                            // back through DlgRozl_KreatorDlgEvent.
                            StartNewZestaw(new Documents(this.context), kreatorDlg.Sposob, kreatorDlg.Opcja, false, kreatorDlg.Kreator.TypDokumentu,
                                kreatorDlg.Kreator.Zalaczniki(true), kreatorDlg.Kreator.Zalaczniki(false));
                            var kreator = kreatorRes == DialogResult.OK ? zestawForm.StartKreator(kreatorDlg.Malzonek, kreatorDlg.Kreator) : null;
                            if (kreator != null)
                                kreator.KreatorEvent += DlgRozl_KreatorDlgEvent;
                        }
                        break;

                    // Reached through the wizard's events. With no open set the null-conditional
                    // makes this a no-op.
                    case "zakoncz":
                    case "anuluj":
                        zestawForm?.CloseKreator();
                        break;

                    case "statusZestawu":
                        var dlgStatus = new Pity.Base.Dialogs.StatusZestawuDialog(zestawForm.Documents.Zestaw);
                        dlgStatus.ShowDialog(this);
                        break;

                    case "instrVideo":
                        StartInstruktazVideo();
                        break;

                    case "pit11Import":
                        zestawForm.ImportPit11();
                        break;

                    case "asystentZestawu":
                        {
                            AsystentDialog asystentDlg = new AsystentDialog();
                            var asystrRes = asystentDlg.ShowDialog(this);
                            if (asystrRes == DialogResult.OK)
                            {
                                StartNewZestaw(new Documents(this.context), asystentDlg.SposobRozliczenia, asystentDlg.OpcjaRozliczenia, false, asystentDlg.TypDokumentu, asystentDlg.ZalacznikiPodatnik, asystentDlg.ZalacznikiMalzonek);
                            }
                        }
                        break;

                    // Online sets: the chosen remote set and the downloaded local set both go
                    // through StartNewZestawFromSP.
                    case "pelnoNixZestawy":
                        var dlgZestawSP = new Pity.PelnoNix.Dialogs.ZestawyDialog(options.Data.DataFolder) { Context = this.context};
                        if (dlgZestawSP.ShowDialog(this) != DialogResult.OK)
                            break;
                        this.StartNewZestawFromSP(dlgZestawSP.Zestaw);
                        break;

                    case "pelnoNixZestawyLocal":
                        var dlgZestawSPLocal = new Pity.PelnoNix.Dialogs.ZestawyDownloadDialog() { Context = this.context };
                        if (dlgZestawSPLocal.ShowDialog(this) != DialogResult.OK)
                            break;
                        this.StartNewZestawFromSP(dlgZestawSPLocal.ZestawOnline);
                        break;

                    case "sendFilesOnline":
                        this.zestawForm.SendToPelnoNix();
                        break;

                    case "sendMailUserSP":
                        this.zestawForm.SendMailToUser();
                        break;

                    case "previewDataSp":
                        // Checked here because Ctrl+F12 reaches this case even when no set is open
                        // and the tile is hidden.
                        if (this.zestawForm == null)
                            break;
                        this.zestawForm.ShowPelnoNixPreview();
                        break;

                    case "pobierzUpo":
                        this.zestawForm.DownloadUpo();
                        break;
                }

            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Returns true only when the OCR component is registered and its file is present.
        /// Otherwise the user may start the download, but false is returned either way, so the
        /// caller's scan does not run on this click.
        /// </summary>
        private bool CheckOCR()
        {
            if (!Tools.IsAlreadyOcrRegistered() || !Tools.IsOcrFileExist())
            {
                if (CommonDialogs.MessageBoxYesNo("Uruchomienie funkcji wymaga dodatkowego komponentu.\nCzy chcesz go teraz pobrać (24MB)?") == DialogResult.No)
                    return false;

                new OcrWrapper().DowloadOCRInstall(this);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs on each event from the open set form. The UPO tile is shown only when the set's
        /// result code starts with the character '3'. A null set makes the comparison null, which
        /// is not equal, so the tile is hidden. An empty code throws on index 0, and the catch
        /// hides the tile.
        /// </summary>
        private void zestawForm_ZestawFormEvent(object sender, ZestawEvent e)
        {
            if (downloadUpoItem == null)
                return;
            try
            {
                downloadUpoItem.Tile.Visible = zestawForm.Documents.Zestaw?.ResultCode[0] == (int)'3';
            }
            catch
            {
                downloadUpoItem.Tile.Visible = false;
            }
        }

        /// <summary>
        /// Forwards the wizard's event name as a menu command, so "zakoncz" and "anuluj" close the
        /// wizard through MenuNav.
        /// </summary>
        private void DlgRozl_KreatorDlgEvent(object sender, KreatorDlgEvent e)
        {
            this.MenuNav(e.EventName);
        }

        /// <summary>
        /// Builds a local set from an online one. The online set is attached to the document list
        /// before the form is created, then its content is loaded once the form is open.
        /// MenuItemVisible checks a set's ZestawOnline when deciding whether to show the online
        /// tiles.
        /// </summary>
        private void StartNewZestawFromSP(ZestawOnline zestaw_online)
        {
            CreateZestawSPDialog dlg = new CreateZestawSPDialog(zestaw_online, false) { Context = this.context };
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                dlg.createZestawControl1.DoksList.ZestawOnline = zestaw_online;
                this.StartNewZestaw(dlg.createZestawControl1.DoksList, dlg.createZestawControl1.Sposob, dlg.createZestawControl1.Opcja, dlg.createZestawControl1.Korekta,
                                dlg.createZestawControl1.MainDocType,
                                dlg.createZestawControl1.ZalacznikiPodatnik, dlg.createZestawControl1.ZalacznikiMalzonek);
                this.zestawForm.LoadFromPelnoNix(zestaw_online);
            }
        }

        /// <summary>
        /// Creates and shows the form for a new set. It replaces the zestawForm reference, so
        /// callers that may have a set open run SaveEdit first. The assignment must come before
        /// OpenZestawForm, because MenuItemVisible reads zestawForm to choose its tiles.
        /// </summary>
        private void StartNewZestaw(Documents docs, SposobRozliczenia sposob, OpcjaRozliczenia opcja, bool korekta, DocType main_type, Dictionary<DocType, int> zalaczniki_podatnik, Dictionary<DocType, int> zalaczniki_malzonek)
        {
            WaitCursor.ShowWaitForm();
            this.zestawForm = new ZestawForm(context);
            this.zestawForm.ZestawFormEvent += zestawForm_ZestawFormEvent;
            this.zestawForm.NewZestaw(docs, sposob, opcja, korekta, main_type, zalaczniki_podatnik, zalaczniki_malzonek);
            this.OpenZestawForm(zestawForm);
            WaitCursor.CloseWaitForm();
        }

        /// <summary>
        /// Returns false, leaving the set open, when its save is refused. Otherwise the form is
        /// closed and disposed and the reference cleared before MenuItemVisible(false), so that
        /// method takes its no-set branch and hides the scan button.
        /// </summary>
        private bool CloseZestaw()
        {
            if (!this.zestawForm.SaveEdit(true))
                return false;
            this.zestawForm.Close();
            this.zestawForm.Dispose();
            this.zestawForm = null;
            this.ShowStartForm();
            this.MenuItemVisible(false);
            return true;
        }

        /// <summary>
        /// Existing tab pages, including the start form, are cleared before the set form becomes
        /// the MDI child.
        /// </summary>
        private void OpenZestawForm(ZestawForm zestawForm)
        {
            this.MenuItemVisible(true);
            this.mainTabbedMdiManager.Pages.Clear();
            zestawForm.MdiParent = this;
            zestawForm.Show();
        }

        /// <summary>
        /// The settings button has its own handler as well as the panel's handler; this one acts
        /// only when the click is reported as a tile.
        /// </summary>
        private void UstawieniaMenuItem_ElementClick(object sender, NavElementEventArgs e)
        {
            if (e.IsTile)
                MenuNav(e.Element.Tag.ToString());

        }

        private void SetStatusLabel()
        {
            // Load appends " |Ver. " and the product version to this caption.
            this.m_toolStripAktywacjaLabel.Caption = string.Format("Wersja profesjonalna programu " + Constants.PROGRAM_NAME, "");
        }




        /// <summary>
        /// An empty or null caption leaves the current status text unchanged.
        /// </summary>
        private void SetCaption(string caption)
        {
            if (!string.IsNullOrEmpty(caption))
            {
                this.m_toolStripStatusLabel.Caption = caption;
            }
        }

        /// <summary>
        /// Shows or hides every tile that needs an open set. Four tiles are always hidden first and
        /// then enabled only by the conditions below: the PIT-11 import only for PIT37, the three
        /// online tiles only when the set has online links. With no open set, only the scan button
        /// is changed further.
        /// </summary>
        public void MenuItemVisible(bool visible)
        {
            this.zapiszItem.Tile.Visible = visible;
            this.zapiszJakoItem.Tile.Visible = visible;
            this.drukujZestawItem.Tile.Visible = visible;
            this.drukujDokumentItem.Tile.Visible = visible;
            this.wyslijEmailItem.Tile.Visible = visible;
            this.eksportujDoPdfItem.Tile.Visible = visible;
            this.zamknijZestawItem.Tile.Visible = visible;
            this.formularzMenuItem.Visible = visible;
            this.wstawDaneMalItem.Tile.Visible = visible;
            this.wstawDanePodItem.Tile.Visible = visible;
            this.wyslijEdekItem.Tile.Visible = visible;
            this.statusZestawuItem.Tile.Visible = visible;
            this.zapiszMenuItem.Visible = visible;
            this.drukujMenuItem.Visible = visible;
            this.pit11ImportItem.Tile.Visible = false;
            this.sendEmailUserButton.Tile.Visible = false;
            this.sendFilesOnlineButton.Tile.Visible = false;
            this.previewDataSpButton.Tile.Visible = false;



            if (zestawForm != null)
            {
                // Scanning is offered only for PIT11 and PIT2 main documents.
                if (zestawForm.Documents.MainDocument.DocType == Pit.Types.DocType.PIT11 || zestawForm.Documents.MainDocument.DocType == Pit.Types.DocType.PIT2)
                    this.skanButton.Visible = true;
                else
                    this.skanButton.Visible = false;

                // The spouse data tile is hidden unless the set is settled jointly.
                if (!zestawForm.Documents.IsRozliczenieRazem)
                    this.wstawDaneMalItem.Tile.Visible = false;

                if (zestawForm.Documents.MainDocument.DocType == Pit.Types.DocType.PIT37)
                    this.pit11ImportItem.Tile.Visible = true;

                // With a null Zestaw the count is null, and null > 0 is false, so only the
                // document list's ZestawOnline decides.
                if (zestawForm.Documents.Zestaw?.ZestawyOnline.Count > 0 || zestawForm.Documents.ZestawOnline != null)
                {
                    this.sendEmailUserButton.Tile.Visible = visible;
                    this.sendFilesOnlineButton.Tile.Visible = visible;
                    this.previewDataSpButton.Tile.Visible = visible;
                }

                // Same '3' rule as the event handler, guarded here against a null set and an empty
                // code.
                if (zestawForm.Documents.Zestaw != null && !string.IsNullOrEmpty(zestawForm.Documents.Zestaw.ResultCode))
                {
                    this.downloadUpoItem.Tile.Visible = zestawForm.Documents.Zestaw.ResultCode[0] == '3';
                }
            }
            else
            {
                this.skanButton.Visible = false;
            }
        }

        /// <summary>
        /// Copies the database file, overwriting any earlier copy, into a fixed subfolder of the
        /// user's Personal folder each time the window closes. Every failure is swallowed, so
        /// closing is never blocked.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string dbPath = Path.Combine(options.Data.DatabaseFolder, "BazaPit.db");
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Belvator");
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                string copy = Path.Combine(dir, "BazaPit.db");
                File.Copy(dbPath, copy, true);
            }
            catch { }
        }

        /// <summary>
        /// The help file is attached only if it exists. Then the version is appended to the
        /// caption, a start is reported, and the schema is checked.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            string help = Path.Combine(Application.StartupPath, "Hlp", "Pity.chm");
            if (File.Exists(help))
            {
                this.helpProvider1.HelpNamespace = help;
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            }
            this.SetCaption(string.Empty);
            m_toolStripAktywacjaLabel.Caption += " |Ver. " + Application.ProductVersion;
            AddUruchomienia();
            this.UpdateDb();
        }

        /// <summary>
        /// Reads the stored schema version from the DatabaseInfo row named WersjaDB. If that row is
        /// absent, nothing is updated. For example, a stored 0 with DB_VERSION 1 runs script 1
        /// only.
        /// </summary>
        private void UpdateDb()
        {
            int current;
            using (var sessionDB = MainDB.GetCurrentSession())
            {
                using (var transaction = sessionDB.BeginTransaction())
                {
                    var q = sessionDB.Query<DatabaseInfo>().FirstOrDefault(r => r.Nazwa == "WersjaDB");
                    if (q == null)
                        return;

                    current = Convert.ToInt32(q.Wartosc);
                }
            }
            // The scripts run on their own connection, after this session has released its lock.
            if (DB_VERSION > current)
            {
                CommonDialogs.MessageBoxInfo("Znaleziono nową wersję bazy danych.\nPrzeprowadzona zostanie aktualizacja bazy danych");
                ReadUpdateFiles(current);
            }
        }

        /// <summary>
        /// Runs the embedded scripts in ascending order on a separate SqlHelper connection. For i =
        /// 1 the resource name ends in "1_Update.sql". A missing resource gives a null stream, the
        /// StreamReader constructor throws, and the catch shows the error.
        /// </summary>
        private void ReadUpdateFiles(int db_version)
        {
            try
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                SqlHelper sqlHelper = new SqlHelper(options.Data.DatabaseFolder, false);
                if (!sqlHelper.Connect())
                    throw new Exception("Błąd połączenia z bazą danych");

                for (int i = db_version + 1; i <= DB_VERSION; i++)
                {
                    string script = "PitScan2018.Scripts." + i.ToString() + "_Update.sql";
                    using (Stream stream = asm.GetManifestResourceStream(script))
                    {
                        using (StreamReader sr = new StreamReader(stream))
                        {
                            string script_file = sr.ReadToEnd();
                            if (sqlHelper.ExecQuery(script_file))
                            {
                                // The stored version advances only when the script reports
                                // success, so it records the last step that worked. Later steps in
                                // the loop still run.
                                sqlHelper.ExecQuery("update DatabaseInfo set Wartosc='" + i.ToString() + "' where Nazwa='WersjaDB'");
                            }
                        }
                    }
                }
                CommonDialogs.MessageBoxInfo("Aktualizacja bazy danych przebiegła pomyślnie");
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError("Wystąpił błąd podczas aktualizacji bazy danych. Komunikat błędu:\n" + ex.Message);
            }
        }

        /// <summary>
        /// The automatic check passes false, so an up-to-date result or a download error stays
        /// silent.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (options.Data.AutomaticUpdates)
            {
                UpdateApp(false);
            }
            Tools.ShowAd();
        }

        /// <summary>
        /// Reads the remote version text and compares it with the running version. If newer, it
        /// downloads the installer to the app data Update folder, then closes the window with
        /// is_update set for StartUpdate. The no-internet message is shown even when showMsg is
        /// false.
        /// </summary>
        private void UpdateApp(bool showMsg)
        {
            try
            {
                if (!Tools.NetworkAvailable())
                {
                    CommonDialogs.MessageBoxInfo("Brak dostępu do internetu.\nAktualizacja niemożliwa");
                    return;
                }
                string query = string.Empty;
                string download = string.Empty;

                query = Constants.Updates_URL_PRO + "PitProUpdate.txt";
                download = Constants.Updates_URL_PRO + "PitProUpdate.exe";

                string local = Application.ProductVersion;
                string remote;
                // Closing the reader releases the connection, which the download needs.
                using (StreamReader vr = new StreamReader(ServiceQuery(query)))
                    remote = vr.ReadToEnd();

                if (IsUpdateRequired(remote, local))
                {
                    CommonDialogs.MessageBoxInfo("Dostępna jest nowsza wersja programu.\nPo kliknięciu \"OK\" rozpocznie się jej pobieranie");

                    string dir = Path.Combine(Constants.AppDataFolder, "Update");
                    if (!Directory.Exists(dir))
                        Directory.CreateDirectory(dir);

                    // A successful download returns OK. Any other result leaves the program
                    // running without an update.
                    Form updateForm = new UpdateProgressDialog(download, Path.Combine(dir, "PityUpdate.exe"));
                    updateForm.Owner = this;
                    updateForm.TopMost = true;
                    if (updateForm.ShowDialog() == DialogResult.OK)
                    {
                        is_update = true;
                        this.Close();
                    }
                }
                else
                {
                    is_update = false;
                    if (showMsg)
                        CommonDialogs.MessageBoxInfo("Posiadasz najnowszą wersję programu.");
                }
            }
            catch (Exception ex)
            {
                if (showMsg)
                    CommonDialogs.MessageBoxError("Błąd pobierania aktualizacji:\n" + ex.Message);
            }
        }

        /// <summary>
        /// Returns the response stream of a GET request. The caller owns it and must dispose it, as
        /// UpdateApp does through its StreamReader. Errors propagate to the caller.
        /// </summary>
        private Stream ServiceQuery(string query)
        {
            Stream result = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(query);
                request.Timeout = 5000;
                request.ContentType = "text/xml; encoding='utf-8'";
                request.Timeout = int.MaxValue;
                request.Method = "GET";
                result = request.GetResponse().GetResponseStream();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        private bool IsUpdateRequired(string remote, string local)
        {
            bool result = false;
            string[] resources = remote.Split('.');
            string[] thisVersion = local.Split('.');
            for (int i = 0; i < 3; i++)
            {
                int g = Convert.ToInt32(resources[i]);
                int l = Convert.ToInt32(thisVersion[i]);
                result = g > l;
                if (g != l)
                    break;
            }
            return result;
        }

        /// <summary>
        /// Starts the downloaded installer with /SILENT only after UpdateApp has set is_update and
        /// the file exists.
        /// </summary>
        public void StartUpdate()
        {
            if (!is_update)
                return;
            string dir = Path.Combine(Constants.AppDataFolder, "Update", "PityUpdate.exe");
            if (File.Exists(dir))
            {
                Process process = new Process();
                process.StartInfo.FileName = dir;
                process.StartInfo.Arguments = "/SILENT";
                process.Start();
            }
        }

        /// <summary>
        /// When no tab ends up selected while a set is open and pages remain, the first page is
        /// selected so a tab stays active. Errors are ignored.
        /// </summary>
        private void MainTabbedMdiManager_SelectedPageChanged(object sender, EventArgs e)
        {
            try
            {
                if (mainTabbedMdiManager.SelectedPage == null && zestawForm != null && mainTabbedMdiManager.Pages.Count > 0)
                {
                    mainTabbedMdiManager.SelectedPage = mainTabbedMdiManager.Pages[0];
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens a fixed online video list through the shell, after confirming a network
        /// connection.
        /// </summary>
        private void StartInstruktazVideo()
        {
            if (!Tools.NetworkAvailable())
            {
                CommonDialogs.MessageBoxError("Brak połączenia z internetem.\nPodłącz internet w celu obejrzenia filmów instruktażowych");
                return;
            }
            Process.Start("https://www.youtube.com/watch?v=vaY5OK2UHJc&list=PLD6Nm4vXA1PbQBzKWAoU_zZ7at4_3dmkA");
        }

        /// <summary>
        /// Reports a start with edition "PRO", "desktop" and today's date as text. Failures are
        /// swallowed so startup continues.
        /// </summary>
        private void AddUruchomienia()
        {
            try
            {
                Statystyki stat = new Statystyki();
                string wersja = string.Empty;
                wersja = "PRO";
                stat.AddUruchomieniaAsync(wersja, "desktop", DateTime.Today.Date.ToString());
            }
            catch { }
        }

        /// <summary>
        /// person is passed through unchanged; the menu uses "Podatnik" or "Malzonek". A cancelled
        /// dialog or no selected taxpayer changes nothing.
        /// </summary>
        private void InsertDaneAdresowe(string person)
        {
            PodatnicyViewDialog dlg = new PodatnicyViewDialog() { InsertMode = true, Context = this.context };
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                WaitCursor.Show();
                var p = dlg.SelectedPodatnik;
                if (p != null)
                {
                    zestawForm.Documents.InsertPodatnikData(p, person);
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+F12 opens the online data preview. The key still goes to the base handler
            // afterwards.
            if (keyData == (Keys.F12 | Keys.Control))
            {
                this.MenuNav("previewDataSp");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
#pragma warning restore 1591
