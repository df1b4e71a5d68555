/*
 * Signs in to the service, lists its packages in a grid, and copies the focused package into the
 * local database when OK is pressed. The constructor and the refresh button both fill the grid
 * through StartDwonload on one ApiClass instance. OnOkClick calls DownloadZestaw, which saves the
 * header and its child records in one NHibernate transaction. Each base64 attachment goes through
 * SaveFile, which uses GetFileExtension and, for images, GeneratePDF and DrawImage. The service
 * status is set to in progress only after a local commit, and back to new when the download
 * throws.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Pity.PelnoNix.Items;
using Pity.Base;
using Pity.Base.Dialogs;
using Pity.PelnoNix.Properties;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace Pity.PelnoNix.Dialogs
{
    /// <summary>
    /// Dialog that lists the service's packages and copies the chosen one into the local database.
    /// Zestaw stays null until a download has committed.
    /// </summary>
    public class ZestawyDialog : DialogBase
    {
        /// <summary>
        /// Created once in the constructor. The sign-in, list, package and status calls all go
        /// through this same instance.
        /// </summary>
        private ApiClass api;
        private PitDB.Model.ZestawOnline zestaw;


        /// <summary>
        /// Exposes the committed record. OnOkClick sets DialogResult to OK only when this is
        /// non-null.
        /// </summary>
        public PitDB.Model.ZestawOnline Zestaw
        {
            get { return this.zestaw; }
        }

        /// <summary>
        /// Root folder for the per-user subfolders. IsInsideFolder treats an empty value as the
        /// current directory, which matches how Path.Combine resolves an empty root.
        /// </summary>
        private string document_path = string.Empty;

        /// <summary>
        /// Signs in and loads the list while the dialog is being constructed, so the service round
        /// trips happen before the dialog can be shown.
        /// </summary>
        public ZestawyDialog(string document_path)
        {
            this.document_path = document_path;
            InitializeComponent();
            OkButtonText = "POBIERZ";

            this.api = new ApiClass();

            // If sign-in fails, the refresh button is disabled and the list is never loaded, so OK
            // only finds an empty grid.
            if (!this.api.Zaloguj())
            {
                downloadButton.Enabled = false;
                CommonDialogs.MessageBoxError(this.api.Error);
                return;
            }

            StartDwonload();
        }

        /// <summary>
        /// Reloads the whole list from the service with the already signed-in api. Nothing is
        /// merged with the rows shown before.
        /// </summary>
        private void DownloadButton_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            StartDwonload();
        }

        /// <summary>
        /// Nothing here catches exceptions from GetZestawy. The using block still disposes the
        /// Waiting object, and in the constructor the exception leaves the constructor. Clear
        /// empties the currently bound list before the new list is bound.
        /// </summary>
        private void StartDwonload()
        {
            using (Waiting w = new Waiting("Pobieranie zestawów z serwisu"))
            {
                var list = this.api.GetZestawy();
                zestawBindingSource.Clear();
                zestawBindingSource.DataSource = list;
            }
        }

        /// <summary>
        /// The designer sets IndicatorWidth to 40, which leaves room for these row numbers.
        /// </summary>
        private void ZestawyView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so only real rows get a number. Numbering is
            // 1-based: handle 0 shows "1".
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();

            //pobierz zestaw
            if (zestawyView.FocusedRowHandle < 0)
            {
                CommonDialogs.MessageBoxInfo("Wybierz zestaw do pobrania");
                return;
            }

            // The focused row is one of the Zestaw objects from the list bound in StartDwonload.
            Zestaw item = zestawyView.GetFocusedRow() as Zestaw;
            DownloadZestaw(item);
            // this.zestaw is set only after the commit, so null here means the download failed and
            // was already reported. The service status must not move to in progress then.
            if (this.zestaw == null)
                return;
            // item.ID is the service id, which is also stored locally as PelnonixId.
            this.api.UpdateStatus(ZestawStatus.WTrakcieRealizacji, item.ID); 

            // Setting DialogResult closes a modal WinForms dialog. The early returns above leave
            // it unset, so the dialog stays open for another choice.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Saves the package header first so the child records can refer to it, then fills
        /// everything inside one transaction. Any exception puts the service status back to Nowy
        /// and shows the error, leaving this.zestaw unchanged.
        /// </summary>
        private void DownloadZestaw(Zestaw zestaw)
        {
            // Built outside the try, so it is mapped before any session work starts. Status starts
            // as NieRozpoczęty, and DataPobrania records the local time of the download.
            PitDB.Model.ZestawOnline z_online = new PitDB.Model.ZestawOnline()
            {
                DataPobrania = DateTime.Now,
                KwotaPrzychodu = zestaw.LastAmountCurrency,
                RozliczenieWspolne = zestaw.SharedSettlement,
                SendEdeklaracje = zestaw.eDeclaration,
                SendMail = zestaw.SendEmail,
                Status = Pit.Types.PelnoNixZestawStatus.NieRozpoczęty,
                PelnonixId = zestaw.ID,
                UserEmail = zestaw.UserEmail,
                UserId = zestaw.UserID,
                Uwagi = zestaw.Uwagi,
                Krs = zestaw.KRS,
                ZgodaOpp = zestaw.ZgodaOpp,
                Nazwa = zestaw.Name,
                CelSzczegolowy = zestaw.CelSzczegolowy,
                UrzadSakrbowy = zestaw.UrzadSkarbowy,
                Fvat = zestaw.Fvat

            };

            try
            {
                // If an exception leaves the inner block before Commit, disposing the uncommitted
                // transaction rolls it back. No header or child rows stay in the database then.
                using (var session = PitDB.MainDB.GetCurrentSession())
                {
                    using (var transaction = session.BeginTransaction())
                    {
                        session.Save(z_online);
                        using (Waiting w = new Waiting("Pobieranie zestawu z pelnoNix"))
                        {
                            // The wait indicator covers only the child download. The header Save
                            // above runs without it.
                            this.DownloadZestaw(z_online, zestaw.UserID, session);
                        }

                        transaction.Commit();
                        // Set only after Commit succeeds. OnOkClick relies on this to tell success
                        // from failure.
                        this.zestaw = z_online;
                    }
                }
            }
            catch (Exception ex)
            {
                // Hands the package back to the service as new, because nothing from it was
                // committed locally.
                this.api.UpdateStatus(ZestawStatus.Nowy, zestaw.ID);
                // Runs after the status reset, so the message box appears once the service has
                // been told.
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Creates the user's folder under document_path, then stores every file, donation, child
        /// and other deduction against z_online. Each item is added to the parent collection and
        /// also saved in the session.
        /// </summary>
        private void DownloadZestaw(PitDB.Model.ZestawOnline z_online, string user_name, NHibernate.ISession session)
        {
            // Example: a document_path of "C:\Docs" and a user_name of "42" give "C:\Docs\42". All
            // of this package's files go into that folder.
            string user_path = Path.Combine(this.document_path, user_name);
            // user_name comes from the service and is used as a path segment. A value such as
            // "..\x" or a rooted path would resolve outside document_path, so it is rejected
            // before any folder is created.
            if (!IsInsideFolder(this.document_path, user_path))
            {
                throw new InvalidOperationException("Nieprawidłowy identyfikator użytkownika: " + user_name);
            }
            if (!Directory.Exists(user_path))
            {
                Directory.CreateDirectory(user_path);
            }

            // One call returns all four collections for the package, looked up by the service id
            // saved on the header.
            var items = this.api.GetZestaw(z_online.PelnonixId);
            foreach (var file in items.UserFiles)
            {
                // Every user file is recorded as a Pit11 form, whatever its content. FilePath is
                // always the .pdf path that SaveFile returns. Files already written to disk stay
                // there when the transaction later rolls back.
                var f = new PitDB.Model.OnlineFile()
                {
                    FilePath = this.SaveFile(user_path, file.FileBase64),
                    Podatnik = file.Podatnik,
                    RodzajFormularza = Pit.Types.PitFormType.Pit11,
                    Xml = file.Xml,
                    ZestawOnline = z_online
                };
                z_online.OnlineFiles.Add(f);
                session.Save(f);
            }

            foreach(var donate in items.Donations)
            {
                // Each amount is kept separately for the taxpayer and for the spouse. The address
                // fields are copied one to one.
                var d = new PitDB.Model.DarowiznyOnline()
                {
                    KodPocztowy = donate.PostalCode,
                    Kraj = donate.Country,
                    KwotaMalzonek = donate.AmountMalzonekCurrency,
                    KwotaPodatnik = donate.AmountPodatnikCurrency,
                    Miejscowosc = donate.City,
                    Nazwa = donate.Name,
                    NrDomu = donate.HouseNr,
                    NrLokalu = donate.ApartmentNr,
                    Poczta = donate.PostOfficeCity,
                    Ulica = donate.Street,
                    ZestawOnline = z_online
                    
                };
                // Attachments are optional here. With no base64 data, PlikLokalizacja stays unset.
                if (!string.IsNullOrEmpty(donate.FileBase64))
                {
                    d.PlikLokalizacja = this.SaveFile(user_path, donate.FileBase64);
                }
                z_online.DarowiznyOnline.Add(d);
                session.Save(d);
            }

            foreach (var child in items.Childs)
            {
                // Children carry no attachment. Only the months per person and the PESEL are
                // stored.
                var dCh = new PitDB.Model.UlgaDzieciOnline()
                {
                    MiesiaceMalzonek = child.MonthsMalzonek,
                    MiesiacePodatnik = child.MonthsPodatnik,
                    Pesel = child.PESEL,
                    ZestawOnline = z_online,
                };
                z_online.UlgaDzieciOnline.Add(dCh);
                session.Save(dCh);
            }

            foreach(var ins in items.DonationsOther)
            {
                // Follows the same pattern as donations: amounts per person, with an optional
                // attachment saved through SaveFile.
                var i = new PitDB.Model.InneUlgiOnline()
                {
                    KwotaMalzonek = ins.AmountMalzonekCurrency,
                    KwotaPodatnik = ins.AmountPodatnikCurrency,
                    Nazwa = ins.Name,
                    Opis = ins.Note, 
                    ZestawOnline = z_online
                };
                if (!string.IsNullOrEmpty(ins.FileBase64))
                {
                    i.PlikLokalizacja = SaveFile(user_path, ins.FileBase64);
                }
                z_online.InneUlgiOnline.Add(i);
                session.Save(i);
            }
        }

        /// <summary>
        /// True when path is basePath itself or lies below it, after both are made absolute.
        /// Trailing separators are trimmed so "C:\Docs\" and "C:\Docs" compare equal. The separator
        /// is appended before StartsWith so "C:\Docs2" does not count as inside "C:\Docs". An empty
        /// basePath means the current directory. Case is ignored, as on Windows paths.
        /// </summary>
        private static bool IsInsideFolder(string basePath, string path)
        {
            char[] separators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            // Example: a basePath of "C:\Docs\" becomes the root "C:\Docs". A path of
            // "C:\Docs\..\x" becomes "C:\x", which neither equals the root nor starts with
            // "C:\Docs\", so the method returns false.
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath).TrimEnd(separators);
            string full = Path.GetFullPath(path).TrimEnd(separators);
            return full.Equals(root, StringComparison.OrdinalIgnoreCase)
                || full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the path of a .pdf in user_path. PNG and JPG data is first written under its own
        /// extension and then converted. Any other data is written unchanged under the .pdf name.
        /// </summary>
        private string SaveFile(string user_path, string fileBase64)
        {
            // An empty result means the data is neither PNG nor JPG, so the data is written
            // unchanged under the .pdf name.
            string fileExtension = GetFileExtension(fileBase64);
            // The name is built from the zero-padded current time down to the millisecond, followed
            // by a unique suffix, so two saves within the same millisecond still get distinct names.
            var base_name = $"scan_{DateTime.Now.ToString("ddMMyyyy_HHmmss_fff")}_{Guid.NewGuid().ToString("N")}";
            var save_to = Path.Combine(user_path, $"{base_name}.pdf");
            if (fileExtension == "png" || fileExtension == "jpg")
            {
                // The intermediate image keeps the same base name with its own extension. It is
                // left in user_path next to the PDF.
                var temp_file = Path.Combine(user_path, $"{base_name}.{fileExtension}");
                File.WriteAllBytes(temp_file, Convert.FromBase64String(fileBase64));

                GeneratePDF(save_to, temp_file);
            }
            else
            {
                // Both PDF data and unrecognised data take this branch.
                File.WriteAllBytes(save_to, Convert.FromBase64String(fileBase64));
            }

            return save_to;
        }


        /// <summary>
        /// Recognises the type from the first five base64 characters, which encode the file's
        /// leading signature bytes. ToUpper makes the match ignore case. Unknown data returns an
        /// empty string.
        /// </summary>
        public static string GetFileExtension(string base64String)
        {
            // The input must have at least five characters, or Substring throws
            // ArgumentOutOfRangeException. In DownloadZestaw that exception is caught and reported
            // like any other failure.
            switch (base64String.Substring(0, 5).ToUpper())
            {
                case "IVBOR":
                    return "png";
                case "/9J/4":
                    return "jpg";
                case "JVBER":
                    return "pdf";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Makes a one-page PDF whose page is as wide and tall as the image in pixels. The image is
        /// then drawn at the origin at pixel size, so it fills the page exactly.
        /// </summary>
        private void GeneratePDF(string filename, string imageLoc)
        {
            // The page size is set from pixel counts, and PdfSharp page dimensions are in points.
            // An 800 by 600 pixel image therefore gives an 800 by 600 point page.
            System.Drawing.Image img = System.Drawing.Image.FromFile(imageLoc);
            PdfDocument pdf = new PdfDocument();
            PdfPage page= pdf.AddPage();
            page.Width = img.Width;
            page.Height = img.Height;
            // The graphics object draws onto this single page, and the document is written to
            // filename after the image is drawn.
            XGraphics graph = XGraphics.FromPdfPage(page);
            DrawImage(graph, imageLoc, 0, 0);
            pdf.Save(filename);
        }

        private void DrawImage(XGraphics gfx, string jpegSamplePath, int x, int y)
        {
            // Loads the same image file a second time, this time as a PdfSharp image for drawing.
            XImage img = XImage.FromFile(jpegSamplePath);
            // Drawn at PixelWidth by PixelHeight to match the page size set in GeneratePDF.
            gfx.DrawImage(img, x, y, img.PixelWidth, img.PixelHeight);
        }


        #region Auto generated code

        private System.ComponentModel.IContainer components;
        private Pit.Controls.TileNavPanel tileNavPanel1;
        private DevExpress.XtraBars.Navigation.NavButton downloadButton;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl zestawyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView zestawyView;
        private Pit.Controls.LineSeparator lineSeparator2;
        private Pit.Controls.Label label1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// The designer binds it to the Zestaw type so the grid knows its columns. StartDwonload
        /// later replaces that with the list returned by the service.
        /// </summary>
        private System.Windows.Forms.BindingSource zestawBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colKRS;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPitAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSharedSettlement;
        private DevExpress.XtraGrid.Columns.GridColumn coleDeclaration;
        private DevExpress.XtraGrid.Columns.GridColumn colSendEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colLastIncome;
        private DevExpress.XtraGrid.Columns.GridColumn colUwagi;
        private DevExpress.XtraGrid.Columns.GridColumn colOcrStatus;
        /// <summary>
        /// Numeric mask with the "c" format. The income column uses it to display amounts as
        /// currency.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit kwotaItem;
        private DevExpress.XtraGrid.Columns.GridColumn colFvat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the refresh button click and the row indicator drawing to their handlers. It also
        /// binds the grid to zestawBindingSource. Eight columns are visible, ending with Fvat and
        /// the income amount. Status, KRS, PaymentStatus, PitAmount, Uwagi and OcrStatus stay
        /// hidden, and all columns are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZestawyDialog));
            this.tileNavPanel1 = new Pit.Controls.TileNavPanel();
            this.downloadButton = new DevExpress.XtraBars.Navigation.NavButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.zestawyGrid = new DevExpress.XtraGrid.GridControl();
            this.zestawBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.zestawyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKRS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPitAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSharedSettlement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleDeclaration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kwotaItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUwagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcrStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineSeparator2 = new Pit.Controls.LineSeparator();
            this.label1 = new Pit.Controls.Label();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colFvat = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // tileNavPanel1
            // 
            this.tileNavPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(84)))), ((int)(((byte)(131)))));
            this.tileNavPanel1.Appearance.Options.UseBackColor = true;
            this.tileNavPanel1.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(84)))), ((int)(((byte)(131)))));
            this.tileNavPanel1.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavPanel1.Buttons.Add(this.downloadButton);
            this.tileNavPanel1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPanel1.DefaultCategory.OwnerCollection = null;
            this.tileNavPanel1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPanel1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPanel1.Name = "tileNavPanel1";
            // 
            // 
            // 
            this.tileNavPanel1.OptionsPrimaryDropDown.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavPanel1.OptionsPrimaryDropDown.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileNavPanel1.OptionsPrimaryDropDown.BackColor = System.Drawing.Color.White;
            this.tileNavPanel1.Size = new System.Drawing.Size(874, 49);
            this.tileNavPanel1.TabIndex = 1;
            this.tileNavPanel1.Text = "tileNavPanel1";
            // 
            // downloadButton
            // 
            this.downloadButton.Caption = "Aktualizuj listę";
            this.downloadButton.Glyph = ((System.Drawing.Image)(resources.GetObject("downloadButton.Glyph")));
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.DownloadButton_ElementClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.zestawyGrid);
            this.layoutControl1.Controls.Add(this.lineSeparator2);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 49);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(874, 377);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // zestawyGrid
            // 
            this.zestawyGrid.DataSource = this.zestawBindingSource;
            this.zestawyGrid.Location = new System.Drawing.Point(12, 58);
            this.zestawyGrid.MainView = this.zestawyView;
            this.zestawyGrid.Name = "zestawyGrid";
            this.zestawyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.kwotaItem});
            this.zestawyGrid.Size = new System.Drawing.Size(850, 307);
            this.zestawyGrid.TabIndex = 6;
            this.zestawyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zestawyView});
            // 
            // zestawBindingSource
            // 
            this.zestawBindingSource.DataSource = typeof(Pity.PelnoNix.Items.Zestaw);
            // 
            // zestawyView
            // 
            this.zestawyView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.zestawyView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.zestawyView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.zestawyView.Appearance.DetailTip.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.DetailTip.Options.UseFont = true;
            this.zestawyView.Appearance.Empty.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.Empty.Options.UseFont = true;
            this.zestawyView.Appearance.EvenRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.EvenRow.Options.UseFont = true;
            this.zestawyView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.zestawyView.Appearance.FilterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FilterPanel.Options.UseFont = true;
            this.zestawyView.Appearance.FixedLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FixedLine.Options.UseFont = true;
            this.zestawyView.Appearance.FocusedCell.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FocusedCell.Options.UseFont = true;
            this.zestawyView.Appearance.FocusedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FocusedRow.Options.UseFont = true;
            this.zestawyView.Appearance.FooterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FooterPanel.Options.UseFont = true;
            this.zestawyView.Appearance.GroupButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.GroupButton.Options.UseFont = true;
            this.zestawyView.Appearance.GroupFooter.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.GroupFooter.Options.UseFont = true;
            this.zestawyView.Appearance.GroupPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.GroupPanel.Options.UseFont = true;
            this.zestawyView.Appearance.GroupRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.GroupRow.Options.UseFont = true;
            this.zestawyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.HeaderPanel.Options.UseFont = true;
            this.zestawyView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.zestawyView.Appearance.HorzLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.HorzLine.Options.UseFont = true;
            this.zestawyView.Appearance.OddRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.OddRow.Options.UseFont = true;
            this.zestawyView.Appearance.Preview.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.Preview.Options.UseFont = true;
            this.zestawyView.Appearance.Row.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.Row.Options.UseFont = true;
            this.zestawyView.Appearance.RowSeparator.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.RowSeparator.Options.UseFont = true;
            this.zestawyView.Appearance.SelectedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.SelectedRow.Options.UseFont = true;
            this.zestawyView.Appearance.TopNewRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.TopNewRow.Options.UseFont = true;
            this.zestawyView.Appearance.VertLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.VertLine.Options.UseFont = true;
            this.zestawyView.Appearance.ViewCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.ViewCaption.Options.UseFont = true;
            this.zestawyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colName,
            this.colCreateDate,
            this.colStatus,
            this.colKRS,
            this.colPaymentStatus,
            this.colPitAmount,
            this.colSharedSettlement,
            this.coleDeclaration,
            this.colSendEmail,
            this.colLastIncome,
            this.colUwagi,
            this.colOcrStatus,
            this.colFvat});
            this.zestawyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.zestawyView.GridControl = this.zestawyGrid;
            this.zestawyView.IndicatorWidth = 40;
            this.zestawyView.Name = "zestawyView";
            this.zestawyView.OptionsFind.AlwaysVisible = true;
            this.zestawyView.OptionsView.ShowGroupPanel = false;
            this.zestawyView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.ZestawyView_CustomDrawRowIndicator);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colID.Width = 30;
            // 
            // colName
            // 
            this.colName.Caption = "Nazwa";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 221;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Data utworzenia";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.OptionsColumn.ReadOnly = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 2;
            this.colCreateDate.Width = 157;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            // 
            // colKRS
            // 
            this.colKRS.FieldName = "KRS";
            this.colKRS.Name = "colKRS";
            this.colKRS.OptionsColumn.AllowEdit = false;
            this.colKRS.OptionsColumn.ReadOnly = true;
            // 
            // colPaymentStatus
            // 
            this.colPaymentStatus.FieldName = "PaymentStatus";
            this.colPaymentStatus.Name = "colPaymentStatus";
            this.colPaymentStatus.OptionsColumn.AllowEdit = false;
            this.colPaymentStatus.OptionsColumn.ReadOnly = true;
            this.colPaymentStatus.Width = 71;
            // 
            // colPitAmount
            // 
            this.colPitAmount.FieldName = "PitAmount";
            this.colPitAmount.Name = "colPitAmount";
            this.colPitAmount.OptionsColumn.AllowEdit = false;
            this.colPitAmount.OptionsColumn.ReadOnly = true;
            this.colPitAmount.Width = 94;
            // 
            // colSharedSettlement
            // 
            this.colSharedSettlement.Caption = "Wspólne rozliczenie";
            this.colSharedSettlement.FieldName = "SharedSettlement";
            this.colSharedSettlement.Name = "colSharedSettlement";
            this.colSharedSettlement.OptionsColumn.AllowEdit = false;
            this.colSharedSettlement.OptionsColumn.ReadOnly = true;
            this.colSharedSettlement.Visible = true;
            this.colSharedSettlement.VisibleIndex = 3;
            this.colSharedSettlement.Width = 99;
            // 
            // coleDeclaration
            // 
            this.coleDeclaration.Caption = "eDeklaracje";
            this.coleDeclaration.FieldName = "eDeclaration";
            this.coleDeclaration.Name = "coleDeclaration";
            this.coleDeclaration.OptionsColumn.AllowEdit = false;
            this.coleDeclaration.OptionsColumn.ReadOnly = true;
            this.coleDeclaration.Visible = true;
            this.coleDeclaration.VisibleIndex = 4;
            this.coleDeclaration.Width = 59;
            // 
            // colSendEmail
            // 
            this.colSendEmail.Caption = "Wyslij e-mail";
            this.colSendEmail.FieldName = "SendEmail";
            this.colSendEmail.Name = "colSendEmail";
            this.colSendEmail.OptionsColumn.AllowEdit = false;
            this.colSendEmail.OptionsColumn.ReadOnly = true;
            this.colSendEmail.Visible = true;
            this.colSendEmail.VisibleIndex = 5;
            this.colSendEmail.Width = 60;
            // 
            // colLastIncome
            // 
            this.colLastIncome.Caption = "Kwota przychodu";
            this.colLastIncome.ColumnEdit = this.kwotaItem;
            this.colLastIncome.FieldName = "LastAmountCurrency";
            this.colLastIncome.Name = "colLastIncome";
            this.colLastIncome.OptionsColumn.AllowEdit = false;
            this.colLastIncome.OptionsColumn.ReadOnly = true;
            this.colLastIncome.Visible = true;
            this.colLastIncome.VisibleIndex = 7;
            this.colLastIncome.Width = 126;
            // 
            // kwotaItem
            // 
            this.kwotaItem.AutoHeight = false;
            this.kwotaItem.Mask.EditMask = "c";
            this.kwotaItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.kwotaItem.Mask.UseMaskAsDisplayFormat = true;
            this.kwotaItem.Name = "kwotaItem";
            // 
            // colUwagi
            // 
            this.colUwagi.FieldName = "Uwagi";
            this.colUwagi.Name = "colUwagi";
            this.colUwagi.OptionsColumn.AllowEdit = false;
            this.colUwagi.OptionsColumn.ReadOnly = true;
            // 
            // colOcrStatus
            // 
            this.colOcrStatus.FieldName = "OcrStatus";
            this.colOcrStatus.Name = "colOcrStatus";
            this.colOcrStatus.OptionsColumn.AllowEdit = false;
            this.colOcrStatus.OptionsColumn.ReadOnly = true;
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.lineSeparator2.LineColor = System.Drawing.Color.LightGray;
            this.lineSeparator2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.lineSeparator2.LineThickness = 3;
            this.lineSeparator2.Location = new System.Drawing.Point(12, 34);
            this.lineSeparator2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Padding = new System.Windows.Forms.Padding(2);
            this.lineSeparator2.Size = new System.Drawing.Size(850, 20);
            this.lineSeparator2.TabIndex = 5;
            this.lineSeparator2.TabStop = false;
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label1.Appearance.Options.UseFont = true;
            this.label1.Appearance.Options.UseForeColor = true;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(850, 18);
            this.label1.StyleController = this.layoutControl1;
            this.label1.TabIndex = 4;
            this.label1.Text = "LISTA ZESTAWÓW";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(874, 377);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.label1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(854, 22);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lineSeparator2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(854, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.zestawyGrid;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(854, 311);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // colFvat
            // 
            this.colFvat.Caption = "Faktura VAT";
            this.colFvat.FieldName = "Fvat";
            this.colFvat.Name = "colFvat";
            this.colFvat.OptionsColumn.AllowEdit = false;
            this.colFvat.OptionsColumn.ReadOnly = true;
            this.colFvat.Visible = true;
            this.colFvat.VisibleIndex = 6;
            this.colFvat.Width = 56;
            // 
            // ZestawyDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 491);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.tileNavPanel1);
            this.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.Name = "ZestawyDialog";
            this.Text = "PelnoNix - lista zestawów";
            this.Controls.SetChildIndex(this.tileNavPanel1, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zestawyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
