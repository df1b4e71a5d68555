using PitScan2019.Forms;

namespace PitScan2019
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(SplashForm), true, true);
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement31 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement32 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement33 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement34 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement35 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement36 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.m_toolStripAktywacjaLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.showMenuItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.m_toolStripStatusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.menuNavPanel = new Pit.Controls.TileNavPanel();
            this.menuPlikItem = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.nowyZestawItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.otworzZestawItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.kreatorItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.zamknijZestawItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.zapiszMenuItem = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.zapiszItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.zapiszJakoItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.drukujMenuItem = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.drukujZestawItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.drukujDokumentItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.wyslijEmailItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.eksportujDoPdfItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.formularzMenuItem = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.dodajFormularzItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.sprzawdzItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.usunFormularzItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.daneIdentMenuItem = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.wstawDanePodItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.wstawDaneMalItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.bazaPodatnikowItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.pit11ImportItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.ustawieniaMenuItem = new DevExpress.XtraBars.Navigation.NavButton();
            this.eDeklaracjeMenuItem = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.wyslijEdekItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.statusZestawuItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.wszystkieZestawyItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.downloadUpoItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.pomocMenuItem = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.oProgramieItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.pomocDoProgramuItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.podrecznikItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.aktualizacjaItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.pomocOnlineItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.instrVideoItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.zglosBladItem = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.skanButton = new DevExpress.XtraBars.Navigation.NavButton();
            this.pelnoNixButton = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.sendFilesOnlineButton = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.sendEmailUserButton = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.previewDataSpButton = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavSubItem1 = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.tileNavSubItem2 = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.mainTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.update_bcGround = new System.ComponentModel.BackgroundWorker();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.logoEdit = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuNavPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManagerMain
            // 
            this.barManagerMain.AllowGlyphSkinning = true;
            this.barManagerMain.AllowMoveBarOnToolbar = false;
            this.barManagerMain.AllowQuickCustomization = false;
            this.barManagerMain.AllowShowToolbarsPopup = false;
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar});
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.showMenuItem,
            this.barHeaderItem1,
            this.m_toolStripAktywacjaLabel,
            this.m_toolStripStatusLabel,
            this.barStaticItem1});
            this.barManagerMain.MaxItemId = 7;
            this.barManagerMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.barManagerMain.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_toolStripAktywacjaLabel)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Status bar";
            // 
            // m_toolStripAktywacjaLabel
            // 
            this.m_toolStripAktywacjaLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.m_toolStripAktywacjaLabel.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_toolStripAktywacjaLabel.Caption = "PitScan 2019 @ Belvator";
            this.m_toolStripAktywacjaLabel.Id = 3;
            this.m_toolStripAktywacjaLabel.ItemAppearance.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_toolStripAktywacjaLabel.ItemAppearance.Normal.Options.UseFont = true;
            this.m_toolStripAktywacjaLabel.Name = "m_toolStripAktywacjaLabel";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerMain;
            this.barDockControlTop.Size = new System.Drawing.Size(1195, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 578);
            this.barDockControlBottom.Manager = this.barManagerMain;
            this.barDockControlBottom.Size = new System.Drawing.Size(1195, 20);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerMain;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 578);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1195, 0);
            this.barDockControlRight.Manager = this.barManagerMain;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 578);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // showMenuItem
            // 
            this.showMenuItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.showMenuItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.showMenuItem.Caption = "Pokaż menu";
            this.showMenuItem.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.showMenuItem.Id = 1;
            this.showMenuItem.ItemAppearance.Normal.BackColor = System.Drawing.Color.Gray;
            this.showMenuItem.ItemAppearance.Normal.Options.UseBackColor = true;
            this.showMenuItem.ItemAppearance.Normal.Options.UseBorderColor = true;
            this.showMenuItem.MinSize = new System.Drawing.Size(217, 0);
            this.showMenuItem.Name = "showMenuItem";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "      barHeaderItem1              ";
            this.barHeaderItem1.Id = 2;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // m_toolStripStatusLabel
            // 
            this.m_toolStripStatusLabel.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_toolStripStatusLabel.Caption = "Gotowe";
            this.m_toolStripStatusLabel.Id = 4;
            this.m_toolStripStatusLabel.Name = "m_toolStripStatusLabel";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 5;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Appearance.BorderColor = System.Drawing.Color.Black;
            this.repositoryItemProgressBar1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.repositoryItemProgressBar1.ShowTitle = true;
            this.repositoryItemProgressBar1.StartColor = System.Drawing.SystemColors.HotTrack;
            this.repositoryItemProgressBar1.Step = 1;
            this.repositoryItemProgressBar1.TextOrientation = DevExpress.Utils.Drawing.TextOrientation.Horizontal;
            // 
            // menuNavPanel
            // 
            this.menuNavPanel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuNavPanel.Appearance.Options.UseFont = true;
            this.menuNavPanel.AppearanceHovered.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuNavPanel.AppearanceHovered.Options.UseFont = true;
            this.menuNavPanel.AppearanceSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuNavPanel.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.menuNavPanel.AppearanceSelected.Options.UseFont = true;
            this.menuNavPanel.AppearanceSelected.Options.UseForeColor = true;
            this.menuNavPanel.BackColor = System.Drawing.Color.Transparent;
            this.menuNavPanel.Buttons.Add(this.menuPlikItem);
            this.menuNavPanel.Buttons.Add(this.zapiszMenuItem);
            this.menuNavPanel.Buttons.Add(this.drukujMenuItem);
            this.menuNavPanel.Buttons.Add(this.formularzMenuItem);
            this.menuNavPanel.Buttons.Add(this.daneIdentMenuItem);
            this.menuNavPanel.Buttons.Add(this.ustawieniaMenuItem);
            this.menuNavPanel.Buttons.Add(this.eDeklaracjeMenuItem);
            this.menuNavPanel.Buttons.Add(this.pomocMenuItem);
            this.menuNavPanel.Buttons.Add(this.skanButton);
            this.menuNavPanel.Buttons.Add(this.pelnoNixButton);
            // 
            // tileNavCategory1
            // 
            this.menuNavPanel.DefaultCategory.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuNavPanel.DefaultCategory.Appearance.Options.UseFont = true;
            this.menuNavPanel.DefaultCategory.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem2});
            this.menuNavPanel.DefaultCategory.Name = "tileNavCategory1";
            this.menuNavPanel.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.menuNavPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuNavPanel.Location = new System.Drawing.Point(0, 0);
            this.menuNavPanel.Name = "menuNavPanel";
            this.menuNavPanel.OptionsPrimaryDropDown.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.menuNavPanel.OptionsPrimaryDropDown.AppearanceGroupText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuNavPanel.OptionsPrimaryDropDown.AppearanceGroupText.Options.UseFont = true;
            this.menuNavPanel.OptionsPrimaryDropDown.AppearanceItem.Hovered.BackColor = System.Drawing.Color.Transparent;
            this.menuNavPanel.OptionsPrimaryDropDown.AppearanceItem.Hovered.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuNavPanel.OptionsPrimaryDropDown.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.menuNavPanel.OptionsPrimaryDropDown.AppearanceItem.Hovered.Options.UseFont = true;
            this.menuNavPanel.OptionsPrimaryDropDown.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
            this.menuNavPanel.OptionsPrimaryDropDown.AppearanceItem.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuNavPanel.OptionsPrimaryDropDown.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(60)))), ((int)(((byte)(105)))));
            this.menuNavPanel.OptionsPrimaryDropDown.AppearanceItem.Normal.Options.UseBackColor = true;
            this.menuNavPanel.OptionsPrimaryDropDown.AppearanceItem.Normal.Options.UseFont = true;
            this.menuNavPanel.OptionsPrimaryDropDown.AppearanceItem.Normal.Options.UseForeColor = true;
            this.menuNavPanel.OptionsPrimaryDropDown.BackColor = System.Drawing.Color.White;
            this.menuNavPanel.OptionsPrimaryDropDown.CloseOnOuterClick = DevExpress.Utils.DefaultBoolean.True;
            this.menuNavPanel.OptionsPrimaryDropDown.Height = 80;
            this.menuNavPanel.OptionsPrimaryDropDown.ItemHeight = 45;
            this.menuNavPanel.OptionsPrimaryDropDown.ShowItemShadow = DevExpress.Utils.DefaultBoolean.False;
            this.menuNavPanel.OptionsPrimaryDropDown.WideItemWidth = 180;
            this.menuNavPanel.OptionsSecondaryDropDown.BackColor = System.Drawing.Color.Transparent;
            this.menuNavPanel.Size = new System.Drawing.Size(1195, 50);
            this.menuNavPanel.TabIndex = 29;
            this.menuNavPanel.Text = "Menu";
            this.menuNavPanel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.MenuItem_ElementClick);
            // 
            // menuPlikItem
            // 
            this.menuPlikItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.menuPlikItem.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuPlikItem.Appearance.Options.UseFont = true;
            this.menuPlikItem.Caption = "PIT";
            this.menuPlikItem.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            this.menuPlikItem.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.nowyZestawItem,
            this.otworzZestawItem,
            this.kreatorItem,
            this.zamknijZestawItem});
            this.menuPlikItem.Name = "menuPlikItem";
            this.menuPlikItem.OptionsDropDown.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.menuPlikItem.OptionsDropDown.CloseOnOuterClick = DevExpress.Utils.DefaultBoolean.True;
            this.menuPlikItem.OptionsDropDown.ShowItemShadow = DevExpress.Utils.DefaultBoolean.False;
            this.menuPlikItem.Padding = new System.Windows.Forms.Padding(150, -1, 15, -1);
            this.menuPlikItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.menuPlikItem.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.menuPlikItem.Tile.ShowDropDownButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // nowyZestawItem
            // 
            this.nowyZestawItem.Caption = "ROZLICZ PIT";
            this.nowyZestawItem.GroupName = "PIT";
            this.nowyZestawItem.Name = "nowyZestawItem";
            this.nowyZestawItem.Tag = "nowyZestaw";
            this.nowyZestawItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.AnchorIndent = 5;
            tileItemElement1.ImageOptions.Image = global::PitScan2019.Properties.Resources._1;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement1.ImageOptions.ImageToTextIndent = 10;
            tileItemElement1.Text = "ROZLICZ PIT";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            this.nowyZestawItem.Tile.Elements.Add(tileItemElement1);
            this.nowyZestawItem.Tile.Name = "tileBarItem5";
            // 
            // otworzZestawItem
            // 
            this.otworzZestawItem.Caption = "MOJE ROZLICZENIA";
            this.otworzZestawItem.GroupName = "PIT";
            this.otworzZestawItem.Name = "otworzZestawItem";
            this.otworzZestawItem.Tag = "otworzZestaw";
            this.otworzZestawItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.ImageOptions.Image = global::PitScan2019.Properties.Resources._2;
            tileItemElement2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement2.Text = "MOJE ROZLICZENIA";
            this.otworzZestawItem.Tile.Elements.Add(tileItemElement2);
            this.otworzZestawItem.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.otworzZestawItem.Tile.Name = "tileBarItem6";
            // 
            // kreatorItem
            // 
            this.kreatorItem.Caption = "KREATOR ROZLICZENIA";
            this.kreatorItem.GroupName = "PIT";
            this.kreatorItem.Name = "kreatorItem";
            this.kreatorItem.Tag = "kreator";
            this.kreatorItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            tileItemElement3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement3.ImageOptions.ImageToTextIndent = 5;
            tileItemElement3.Text = "KREATOR ROZLICZENIA";
            this.kreatorItem.Tile.Elements.Add(tileItemElement3);
            this.kreatorItem.Tile.Name = "tileBarItem1";
            // 
            // zamknijZestawItem
            // 
            this.zamknijZestawItem.Caption = "ZAMKNIJ";
            this.zamknijZestawItem.GroupName = "PIT";
            this.zamknijZestawItem.Name = "zamknijZestawItem";
            this.zamknijZestawItem.Tag = "zamknijZestaw";
            this.zamknijZestawItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.ImageOptions.Image = global::PitScan2019.Properties.Resources._4;
            tileItemElement4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement4.Text = "ZAMKNIJ";
            this.zamknijZestawItem.Tile.Elements.Add(tileItemElement4);
            this.zamknijZestawItem.Tile.Name = "tileBarItem8";
            // 
            // zapiszMenuItem
            // 
            this.zapiszMenuItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.zapiszMenuItem.Caption = "ZAPISZ";
            this.zapiszMenuItem.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            this.zapiszMenuItem.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.zapiszItem,
            this.zapiszJakoItem});
            this.zapiszMenuItem.Name = "zapiszMenuItem";
            this.zapiszMenuItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // zapiszItem
            // 
            this.zapiszItem.Caption = "ZAPISZ";
            this.zapiszItem.GroupName = "ZAPISZ";
            this.zapiszItem.Name = "zapiszItem";
            this.zapiszItem.Tag = "zapisz";
            this.zapiszItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.ImageOptions.Image = global::PitScan2019.Properties.Resources._5;
            tileItemElement5.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement5.Text = "ZAPISZ";
            this.zapiszItem.Tile.Elements.Add(tileItemElement5);
            this.zapiszItem.Tile.Name = "tileBarItem1";
            // 
            // zapiszJakoItem
            // 
            this.zapiszJakoItem.Caption = "ZAPISZ JAKO";
            this.zapiszJakoItem.GroupName = "ZAPISZ";
            this.zapiszJakoItem.Name = "zapiszJakoItem";
            this.zapiszJakoItem.Tag = "zapiszJako";
            this.zapiszJakoItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.ImageOptions.Image = global::PitScan2019.Properties.Resources._6;
            tileItemElement6.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement6.Text = "ZAPISZ JAKO";
            this.zapiszJakoItem.Tile.Elements.Add(tileItemElement6);
            this.zapiszJakoItem.Tile.Name = "tileBarItem2";
            // 
            // drukujMenuItem
            // 
            this.drukujMenuItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.drukujMenuItem.Caption = "DRUKUJ";
            this.drukujMenuItem.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            this.drukujMenuItem.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.drukujZestawItem,
            this.drukujDokumentItem,
            this.wyslijEmailItem,
            this.eksportujDoPdfItem});
            this.drukujMenuItem.Name = "drukujMenuItem";
            this.drukujMenuItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // drukujZestawItem
            // 
            this.drukujZestawItem.Caption = "DRUKUJ ZESTAW";
            this.drukujZestawItem.GroupName = "DRUKUJ";
            this.drukujZestawItem.Name = "drukujZestawItem";
            this.drukujZestawItem.Tag = "drukujZestaw";
            this.drukujZestawItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.ImageOptions.Image = global::PitScan2019.Properties.Resources._7;
            tileItemElement7.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement7.Text = "DRUKUJ ZESTAW";
            this.drukujZestawItem.Tile.Elements.Add(tileItemElement7);
            this.drukujZestawItem.Tile.Name = "tileBarItem3";
            // 
            // drukujDokumentItem
            // 
            this.drukujDokumentItem.Caption = "DRUKUJ FORMULARZ";
            this.drukujDokumentItem.GroupName = "DRUKUJ";
            this.drukujDokumentItem.Name = "drukujDokumentItem";
            this.drukujDokumentItem.Tag = "drukujDokument";
            this.drukujDokumentItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement8.ImageOptions.Image = global::PitScan2019.Properties.Resources._1;
            tileItemElement8.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement8.Text = "DRUKUJ FORMULARZ";
            this.drukujDokumentItem.Tile.Elements.Add(tileItemElement8);
            this.drukujDokumentItem.Tile.Name = "tileBarItem4";
            // 
            // wyslijEmailItem
            // 
            this.wyslijEmailItem.Caption = "WYŚLIJ E-MAILEM";
            this.wyslijEmailItem.GroupName = "DRUKUJ";
            this.wyslijEmailItem.Name = "wyslijEmailItem";
            this.wyslijEmailItem.Tag = "wyslijEmail";
            this.wyslijEmailItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement9.ImageOptions.Image = global::PitScan2019.Properties.Resources._2;
            tileItemElement9.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement9.Text = "WYŚLIJ E-MAILEM";
            this.wyslijEmailItem.Tile.Elements.Add(tileItemElement9);
            this.wyslijEmailItem.Tile.Name = "tileBarItem5";
            // 
            // eksportujDoPdfItem
            // 
            this.eksportujDoPdfItem.Caption = "EKSPORTUJ DO PDF";
            this.eksportujDoPdfItem.GroupName = "DRUKUJ";
            this.eksportujDoPdfItem.Name = "eksportujDoPdfItem";
            this.eksportujDoPdfItem.Tag = "eksportujDoPdf";
            this.eksportujDoPdfItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement10.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            tileItemElement10.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement10.Text = "EKSPORTUJ DO PDF";
            this.eksportujDoPdfItem.Tile.Elements.Add(tileItemElement10);
            this.eksportujDoPdfItem.Tile.Name = "tileBarItem6";
            // 
            // formularzMenuItem
            // 
            this.formularzMenuItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.formularzMenuItem.Caption = "FORMULARZ";
            this.formularzMenuItem.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            this.formularzMenuItem.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.dodajFormularzItem,
            this.sprzawdzItem,
            this.usunFormularzItem});
            this.formularzMenuItem.Name = "formularzMenuItem";
            this.formularzMenuItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // dodajFormularzItem
            // 
            this.dodajFormularzItem.Caption = "DODAJ FORMULARZ";
            this.dodajFormularzItem.GroupName = "FORMULARZ";
            this.dodajFormularzItem.Name = "dodajFormularzItem";
            this.dodajFormularzItem.Tag = "dodajFormularz";
            this.dodajFormularzItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement11.ImageOptions.Image = global::PitScan2019.Properties.Resources._7;
            tileItemElement11.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement11.Text = "DODAJ FORMULARZ";
            this.dodajFormularzItem.Tile.Elements.Add(tileItemElement11);
            this.dodajFormularzItem.Tile.Name = "tileBarItem1";
            // 
            // sprzawdzItem
            // 
            this.sprzawdzItem.Caption = "SPRAWDŹ";
            this.sprzawdzItem.GroupName = "FORMULARZ";
            this.sprzawdzItem.Name = "sprzawdzItem";
            this.sprzawdzItem.Tag = "sprzawdz";
            this.sprzawdzItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement12.ImageOptions.Image = global::PitScan2019.Properties.Resources._6;
            tileItemElement12.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement12.Text = "SPRAWDŹ";
            this.sprzawdzItem.Tile.Elements.Add(tileItemElement12);
            this.sprzawdzItem.Tile.Name = "tileBarItem2";
            // 
            // usunFormularzItem
            // 
            this.usunFormularzItem.Caption = "USUŃ FORMULARZ";
            this.usunFormularzItem.GroupName = "FORMULARZ";
            this.usunFormularzItem.Name = "usunFormularzItem";
            this.usunFormularzItem.Tag = "usunFormularz";
            this.usunFormularzItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement13.ImageOptions.Image = global::PitScan2019.Properties.Resources._5;
            tileItemElement13.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement13.Text = "USUŃ FORMULARZ";
            this.usunFormularzItem.Tile.Elements.Add(tileItemElement13);
            this.usunFormularzItem.Tile.Name = "tileBarItem3";
            // 
            // daneIdentMenuItem
            // 
            this.daneIdentMenuItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.daneIdentMenuItem.Caption = "DANE";
            this.daneIdentMenuItem.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            this.daneIdentMenuItem.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.wstawDanePodItem,
            this.wstawDaneMalItem,
            this.bazaPodatnikowItem,
            this.pit11ImportItem});
            this.daneIdentMenuItem.Name = "daneIdentMenuItem";
            this.daneIdentMenuItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // wstawDanePodItem
            // 
            this.wstawDanePodItem.Caption = "WSTAW DANE PODATNIKA";
            this.wstawDanePodItem.GroupName = "DANE";
            this.wstawDanePodItem.Name = "wstawDanePodItem";
            this.wstawDanePodItem.Tag = "wstawDanePod";
            this.wstawDanePodItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement14.ImageOptions.Image = global::PitScan2019.Properties.Resources._2;
            tileItemElement14.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement14.Text = "WSTAW DANE PODATNIKA";
            this.wstawDanePodItem.Tile.Elements.Add(tileItemElement14);
            this.wstawDanePodItem.Tile.Name = "tileBarItem4";
            // 
            // wstawDaneMalItem
            // 
            this.wstawDaneMalItem.Caption = "WSTAW DANE MAŁŻONKA";
            this.wstawDaneMalItem.GroupName = "DANE";
            this.wstawDaneMalItem.Name = "wstawDaneMalItem";
            this.wstawDaneMalItem.Tag = "wstawDaneMal";
            this.wstawDaneMalItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement15.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            tileItemElement15.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement15.Text = "WSTAW DANE MAŁŻONKA";
            this.wstawDaneMalItem.Tile.Elements.Add(tileItemElement15);
            this.wstawDaneMalItem.Tile.Name = "tileBarItem5";
            // 
            // bazaPodatnikowItem
            // 
            this.bazaPodatnikowItem.Caption = "BAZA PODATNIKÓW";
            this.bazaPodatnikowItem.GroupName = "DANE";
            this.bazaPodatnikowItem.Name = "bazaPodatnikowItem";
            this.bazaPodatnikowItem.Tag = "bazaPodatnikow";
            this.bazaPodatnikowItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement16.ImageOptions.Image = global::PitScan2019.Properties.Resources._4;
            tileItemElement16.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement16.Text = "BAZA PODATNIKÓW";
            this.bazaPodatnikowItem.Tile.Elements.Add(tileItemElement16);
            this.bazaPodatnikowItem.Tile.Name = "tileBarItem6";
            // 
            // pit11ImportItem
            // 
            this.pit11ImportItem.Caption = "IMPORTUJ Z PIT-11";
            this.pit11ImportItem.GroupName = "DANE";
            this.pit11ImportItem.Name = "pit11ImportItem";
            this.pit11ImportItem.Tag = "pit11Import";
            this.pit11ImportItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement17.ImageOptions.Image = global::PitScan2019.Properties.Resources._7;
            tileItemElement17.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement17.Text = "IMPORTUJ Z PIT-11";
            this.pit11ImportItem.Tile.Elements.Add(tileItemElement17);
            this.pit11ImportItem.Tile.Name = "tileBarItem1";
            this.pit11ImportItem.Tile.Visible = false;
            // 
            // ustawieniaMenuItem
            // 
            this.ustawieniaMenuItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.ustawieniaMenuItem.Caption = "USTAWIENIA";
            this.ustawieniaMenuItem.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            this.ustawieniaMenuItem.Name = "ustawieniaMenuItem";
            this.ustawieniaMenuItem.Tag = "ustawienia";
            this.ustawieniaMenuItem.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.UstawieniaMenuItem_ElementClick);
            // 
            // eDeklaracjeMenuItem
            // 
            this.eDeklaracjeMenuItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.eDeklaracjeMenuItem.Caption = "E-DEKLARACJE";
            this.eDeklaracjeMenuItem.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            this.eDeklaracjeMenuItem.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.wyslijEdekItem,
            this.statusZestawuItem,
            this.wszystkieZestawyItem,
            this.downloadUpoItem});
            this.eDeklaracjeMenuItem.Name = "eDeklaracjeMenuItem";
            this.eDeklaracjeMenuItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // wyslijEdekItem
            // 
            this.wyslijEdekItem.Caption = "WYŚLIJ...";
            this.wyslijEdekItem.GroupName = "E-DEKLARACJE";
            this.wyslijEdekItem.Name = "wyslijEdekItem";
            this.wyslijEdekItem.Tag = "wyslijEdek";
            this.wyslijEdekItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement18.ImageOptions.Image = global::PitScan2019.Properties.Resources._4;
            tileItemElement18.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement18.Text = "WYŚLIJ...";
            this.wyslijEdekItem.Tile.Elements.Add(tileItemElement18);
            this.wyslijEdekItem.Tile.Name = "tileBarItem7";
            // 
            // statusZestawuItem
            // 
            this.statusZestawuItem.Caption = "STATUS ZESTAWU";
            this.statusZestawuItem.GroupName = "E-DEKLARACJE";
            this.statusZestawuItem.Name = "statusZestawuItem";
            this.statusZestawuItem.Tag = "statusZestawu";
            this.statusZestawuItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement19.ImageOptions.Image = global::PitScan2019.Properties.Resources._5;
            tileItemElement19.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement19.Text = "STATUS ZESTAWU";
            this.statusZestawuItem.Tile.Elements.Add(tileItemElement19);
            this.statusZestawuItem.Tile.Name = "tileBarItem8";
            // 
            // wszystkieZestawyItem
            // 
            this.wszystkieZestawyItem.Caption = "WSZYSTKIE ZESTAWY";
            this.wszystkieZestawyItem.GroupName = "E-DEKLARACJE";
            this.wszystkieZestawyItem.Name = "wszystkieZestawyItem";
            this.wszystkieZestawyItem.Tag = "wszystkieZestawy";
            this.wszystkieZestawyItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement20.ImageOptions.Image = global::PitScan2019.Properties.Resources._6;
            tileItemElement20.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement20.Text = "WSZYSTKIE ZESTAWY";
            this.wszystkieZestawyItem.Tile.Elements.Add(tileItemElement20);
            this.wszystkieZestawyItem.Tile.Name = "tileBarItem9";
            // 
            // downloadUpoItem
            // 
            this.downloadUpoItem.Caption = "POBIERZ UPO";
            this.downloadUpoItem.Name = "downloadUpoItem";
            this.downloadUpoItem.Tag = "pobierzUpo";
            this.downloadUpoItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement21.ImageOptions.Image = global::PitScan2019.Properties.Resources._1;
            tileItemElement21.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement21.Text = "POBIERZ UPO";
            this.downloadUpoItem.Tile.Elements.Add(tileItemElement21);
            this.downloadUpoItem.Tile.Name = "tileBarItem1";
            this.downloadUpoItem.Tile.Visible = false;
            // 
            // pomocMenuItem
            // 
            this.pomocMenuItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.pomocMenuItem.Caption = "POMOC";
            this.pomocMenuItem.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            this.pomocMenuItem.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.oProgramieItem,
            this.pomocDoProgramuItem,
            this.podrecznikItem,
            this.aktualizacjaItem,
            this.pomocOnlineItem,
            this.instrVideoItem,
            this.zglosBladItem});
            this.pomocMenuItem.Name = "pomocMenuItem";
            this.pomocMenuItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // oProgramieItem
            // 
            this.oProgramieItem.Caption = "O PROGRAMIE";
            this.oProgramieItem.GroupName = "POMOC";
            this.oProgramieItem.Name = "oProgramieItem";
            this.oProgramieItem.Tag = "oProgramie";
            this.oProgramieItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement22.ImageOptions.Image = global::PitScan2019.Properties.Resources._1;
            tileItemElement22.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement22.Text = "O PROGRAMIE";
            this.oProgramieItem.Tile.Elements.Add(tileItemElement22);
            this.oProgramieItem.Tile.Name = "tileBarItem10";
            // 
            // pomocDoProgramuItem
            // 
            this.pomocDoProgramuItem.Caption = "POMOC DO PROGRAMU";
            this.pomocDoProgramuItem.GroupName = "POMOC";
            this.pomocDoProgramuItem.Name = "pomocDoProgramuItem";
            this.pomocDoProgramuItem.Tag = "pomocDoProgramu";
            this.pomocDoProgramuItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement23.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            tileItemElement23.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement23.Text = "POMOC DO PROGRAMU";
            tileItemElement23.Width = 220;
            this.pomocDoProgramuItem.Tile.Elements.Add(tileItemElement23);
            this.pomocDoProgramuItem.Tile.Name = "tileBarItem11";
            // 
            // podrecznikItem
            // 
            this.podrecznikItem.Caption = "PODRĘCZNIK";
            this.podrecznikItem.GroupName = "POMOC";
            this.podrecznikItem.Name = "podrecznikItem";
            this.podrecznikItem.Tag = "podrecznik";
            this.podrecznikItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement24.ImageOptions.Image = global::PitScan2019.Properties.Resources._5;
            tileItemElement24.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement24.Text = "PODRĘCZNIK";
            this.podrecznikItem.Tile.Elements.Add(tileItemElement24);
            this.podrecznikItem.Tile.Name = "tileBarItem13";
            // 
            // aktualizacjaItem
            // 
            this.aktualizacjaItem.Caption = "AKTUALIZACJA";
            this.aktualizacjaItem.GroupName = "POMOC";
            this.aktualizacjaItem.Name = "aktualizacjaItem";
            this.aktualizacjaItem.OptionsDropDown.WideItemWidth = 140;
            this.aktualizacjaItem.Tag = "aktualizacjaAutom";
            this.aktualizacjaItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement25.ImageOptions.Image = global::PitScan2019.Properties.Resources._6;
            tileItemElement25.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement25.Text = "AKTUALIZACJA";
            this.aktualizacjaItem.Tile.Elements.Add(tileItemElement25);
            this.aktualizacjaItem.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.aktualizacjaItem.Tile.Name = "tileBarItem14";
            // 
            // pomocOnlineItem
            // 
            this.pomocOnlineItem.Caption = "POMOC ON-LINE";
            this.pomocOnlineItem.GroupName = "POMOC";
            this.pomocOnlineItem.Name = "pomocOnlineItem";
            this.pomocOnlineItem.Tag = "pomocOnline";
            this.pomocOnlineItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement26.ImageOptions.Image = global::PitScan2019.Properties.Resources._7;
            tileItemElement26.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement26.Text = "POMOC ON-LINE";
            this.pomocOnlineItem.Tile.Elements.Add(tileItemElement26);
            this.pomocOnlineItem.Tile.Name = "tileBarItem15";
            // 
            // instrVideoItem
            // 
            this.instrVideoItem.Caption = "FILMY POMOCNICZE";
            this.instrVideoItem.GroupName = "POMOC";
            this.instrVideoItem.Name = "instrVideoItem";
            this.instrVideoItem.Tag = "instrVideo";
            this.instrVideoItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement27.ImageOptions.Image = global::PitScan2019.Properties.Resources._7;
            tileItemElement27.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement27.Text = "FILMY POMOCNICZE";
            this.instrVideoItem.Tile.Elements.Add(tileItemElement27);
            this.instrVideoItem.Tile.Name = "tileBarItem1";
            // 
            // zglosBladItem
            // 
            this.zglosBladItem.Caption = "ZGŁOŚ BŁĄD/SUGESTIE";
            this.zglosBladItem.GroupName = "POMOC";
            this.zglosBladItem.Name = "zglosBladItem";
            this.zglosBladItem.Tag = "zglosBlad";
            this.zglosBladItem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement28.ImageOptions.Image = global::PitScan2019.Properties.Resources._2;
            tileItemElement28.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement28.Text = "ZGŁOŚ BŁĄD/SUGESTIE";
            this.zglosBladItem.Tile.Elements.Add(tileItemElement28);
            this.zglosBladItem.Tile.Name = "tileBarItem2";
            // 
            // skanButton
            // 
            this.skanButton.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.skanButton.Caption = "SKANUJ PIT-11";
            this.skanButton.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            this.skanButton.Name = "skanButton";
            this.skanButton.Tag = "skan";
            this.skanButton.Visible = false;
            // 
            // pelnoNixButton
            // 
            this.pelnoNixButton.Caption = "PELNONIX";
            this.pelnoNixButton.ImageOptions.Image = global::PitScan2019.Properties.Resources._3;
            this.pelnoNixButton.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem1,
            this.tileNavItem4,
            this.tileNavItem3,
            this.sendFilesOnlineButton,
            this.sendEmailUserButton,
            this.previewDataSpButton});
            this.pelnoNixButton.Name = "pelnoNixButton";
            this.pelnoNixButton.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.pelnoNixButton.Visible = false;
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "ZESTAWY ONLINE";
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.Tag = "pelnoNixZestawy";
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement29.ImageOptions.Image = global::PitScan2019.Properties.Resources._1;
            tileItemElement29.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement29.Text = "ZESTAWY ONLINE";
            tileItemElement29.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            this.tileNavItem1.Tile.Elements.Add(tileItemElement29);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "OTWÓRZ ZESTAW";
            this.tileNavItem4.Name = "tileNavItem4";
            this.tileNavItem4.Tag = "otworzZestawOnline";
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement30.ImageOptions.Image = global::PitScan2019.Properties.Resources._2;
            tileItemElement30.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement30.Text = "OTWÓRZ ZESTAW";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement30);
            this.tileNavItem4.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "POBRANE ZESTAWY";
            this.tileNavItem3.ImageOptions.Image = global::PitScan2019.Properties.Resources._1;
            this.tileNavItem3.Name = "tileNavItem3";
            this.tileNavItem3.Tag = "pelnoNixZestawyLocal";
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement31.ImageOptions.Image = global::PitScan2019.Properties.Resources._1;
            tileItemElement31.Text = "POBRANE ZESTAWY";
            tileItemElement31.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            this.tileNavItem3.Tile.Elements.Add(tileItemElement31);
            this.tileNavItem3.Tile.Name = "tileBarItem1";
            // 
            // sendFilesOnlineButton
            // 
            this.sendFilesOnlineButton.Caption = "WYŚLIJ ZESTAW";
            this.sendFilesOnlineButton.Name = "sendFilesOnlineButton";
            this.sendFilesOnlineButton.Tag = "sendFilesOnline";
            this.sendFilesOnlineButton.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement32.ImageOptions.Image = global::PitScan2019.Properties.Resources._2;
            tileItemElement32.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement32.Text = "WYŚLIJ ZESTAW";
            tileItemElement32.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.sendFilesOnlineButton.Tile.Elements.Add(tileItemElement32);
            this.sendFilesOnlineButton.Tile.Name = "tileBarItem1";
            this.sendFilesOnlineButton.Tile.Visible = false;
            this.sendFilesOnlineButton.Visible = false;
            // 
            // sendEmailUserButton
            // 
            this.sendEmailUserButton.Caption = "WYŚLIJ EMAIL DO UŻYTKOWNIKA";
            this.sendEmailUserButton.Name = "sendEmailUserButton";
            this.sendEmailUserButton.Tag = "sendMailUserSP";
            this.sendEmailUserButton.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement33.ImageOptions.Image = global::PitScan2019.Properties.Resources._4;
            tileItemElement33.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement33.Text = "WYŚLIJ EMAIL DO UŻYTKOWNIKA";
            this.sendEmailUserButton.Tile.Elements.Add(tileItemElement33);
            this.sendEmailUserButton.Tile.Name = "tileBarItem1";
            this.sendEmailUserButton.Tile.Visible = false;
            // 
            // previewDataSpButton
            // 
            this.previewDataSpButton.Caption = "PODGLĄD DANYCH";
            this.previewDataSpButton.Name = "previewDataSpButton";
            this.previewDataSpButton.Tag = "previewDataSp";
            this.previewDataSpButton.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement34.ImageOptions.Image = global::PitScan2019.Properties.Resources._7;
            tileItemElement34.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement34.Text = "PODGLĄD DANYCH";
            this.previewDataSpButton.Tile.Elements.Add(tileItemElement34);
            this.previewDataSpButton.Tile.Name = "tileBarItem1";
            this.previewDataSpButton.Tile.Visible = false;
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.SubItems.AddRange(new DevExpress.XtraBars.Navigation.TileNavSubItem[] {
            this.tileNavSubItem1,
            this.tileNavSubItem2});
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement35.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement35);
            this.tileNavItem2.Tile.Name = "tileBarItem5";
            // 
            // tileNavSubItem1
            // 
            this.tileNavSubItem1.Caption = "tileNavSubItem1";
            this.tileNavSubItem1.Name = "tileNavSubItem1";
            this.tileNavSubItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement36.Text = "tileNavSubItem1";
            this.tileNavSubItem1.Tile.Elements.Add(tileItemElement36);
            this.tileNavSubItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavSubItem2
            // 
            this.tileNavSubItem2.Caption = "tileNavSubItem2";
            this.tileNavSubItem2.Name = "tileNavSubItem2";
            this.tileNavSubItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement37.Text = "tileNavSubItem2";
            this.tileNavSubItem2.Tile.Elements.Add(tileItemElement37);
            this.tileNavSubItem2.Tile.Name = "tileBarItem2";
            // 
            // mainTabbedMdiManager
            // 
            this.mainTabbedMdiManager.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.mainTabbedMdiManager.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainTabbedMdiManager.Appearance.Options.UseFont = true;
            this.mainTabbedMdiManager.AppearancePage.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainTabbedMdiManager.AppearancePage.Header.Options.UseFont = true;
            this.mainTabbedMdiManager.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainTabbedMdiManager.AppearancePage.HeaderActive.Options.UseFont = true;
            this.mainTabbedMdiManager.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainTabbedMdiManager.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.mainTabbedMdiManager.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainTabbedMdiManager.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.mainTabbedMdiManager.AppearancePage.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mainTabbedMdiManager.AppearancePage.PageClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainTabbedMdiManager.AppearancePage.PageClient.Options.UseBackColor = true;
            this.mainTabbedMdiManager.AppearancePage.PageClient.Options.UseFont = true;
            this.mainTabbedMdiManager.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
            this.mainTabbedMdiManager.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.mainTabbedMdiManager.MdiParent = this;
            this.mainTabbedMdiManager.SetNextMdiChildMode = DevExpress.XtraTabbedMdi.SetNextMdiChildMode.Windows;
            this.mainTabbedMdiManager.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            this.mainTabbedMdiManager.UseDocumentSelector = DevExpress.Utils.DefaultBoolean.False;
            this.mainTabbedMdiManager.UseFormIconAsPageImage = DevExpress.Utils.DefaultBoolean.False;
            this.mainTabbedMdiManager.SelectedPageChanged += new System.EventHandler(this.MainTabbedMdiManager_SelectedPageChanged);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "PitScanSkin";
            // 
            // logoEdit
            // 
            this.logoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.logoEdit.EditValue = global::PitScan2019.Properties.Resources.logo_1;
            this.logoEdit.Location = new System.Drawing.Point(0, 0);
            this.logoEdit.MenuManager = this.barManagerMain;
            this.logoEdit.Name = "logoEdit";
            this.logoEdit.Properties.AllowFocused = false;
            this.logoEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(84)))), ((int)(((byte)(131)))));
            this.logoEdit.Properties.Appearance.Options.UseBackColor = true;
            this.logoEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.logoEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.logoEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.logoEdit.Size = new System.Drawing.Size(138, 50);
            this.logoEdit.TabIndex = 30;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.menuNavPanel);
            this.panelControl1.Controls.Add(this.logoEdit);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1195, 50);
            this.panelControl1.TabIndex = 39;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1195, 598);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(1086, 610);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PitScan2019";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuNavPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem showMenuItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private Pit.Controls.TileNavPanel menuNavPanel;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager mainTabbedMdiManager;
        private DevExpress.XtraBars.Navigation.TileNavSubItem tileNavSubItem1;
        private DevExpress.XtraBars.Navigation.TileNavSubItem tileNavSubItem2;
        private DevExpress.XtraBars.Navigation.NavButton ustawieniaMenuItem;
        private DevExpress.XtraBars.Navigation.TileNavCategory menuPlikItem;
        private DevExpress.XtraBars.Navigation.TileNavItem otworzZestawItem;
        private DevExpress.XtraBars.Navigation.TileNavCategory formularzMenuItem;
        private DevExpress.XtraBars.Navigation.TileNavItem dodajFormularzItem;
        private DevExpress.XtraBars.Navigation.TileNavCategory daneIdentMenuItem;
        private DevExpress.XtraBars.Navigation.TileNavItem bazaPodatnikowItem;
        private DevExpress.XtraBars.Navigation.TileNavCategory eDeklaracjeMenuItem;
        private DevExpress.XtraBars.Navigation.TileNavCategory pomocMenuItem;
        private DevExpress.XtraBars.Navigation.TileNavItem pomocDoProgramuItem;
        private DevExpress.XtraBars.BarStaticItem m_toolStripAktywacjaLabel;
        private DevExpress.XtraBars.BarStaticItem m_toolStripStatusLabel;
        private DevExpress.XtraBars.Navigation.NavButton skanButton;
        private DevExpress.XtraBars.Navigation.TileNavCategory zapiszMenuItem;
        private DevExpress.XtraBars.Navigation.TileNavCategory drukujMenuItem;
        private DevExpress.XtraBars.Navigation.TileNavItem drukujZestawItem;
        private DevExpress.XtraBars.Navigation.TileNavItem drukujDokumentItem;
        private DevExpress.XtraBars.Navigation.TileNavItem wyslijEmailItem;
        private System.ComponentModel.BackgroundWorker update_bcGround;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem aktualizacjaItem;
        private DevExpress.XtraBars.Navigation.TileNavItem statusZestawuItem;
        private DevExpress.XtraBars.Navigation.TileNavItem zapiszItem;
        private DevExpress.XtraBars.Navigation.TileNavItem wstawDaneMalItem;
        private DevExpress.XtraBars.Navigation.TileNavItem nowyZestawItem;
        private DevExpress.XtraBars.Navigation.TileNavItem zapiszJakoItem;
        private DevExpress.XtraBars.Navigation.TileNavItem usunFormularzItem;
        private DevExpress.XtraBars.Navigation.TileNavItem pit11ImportItem;
        private DevExpress.XtraBars.Navigation.TileNavItem wszystkieZestawyItem;
        private DevExpress.XtraBars.Navigation.TileNavItem zglosBladItem;
        private DevExpress.XtraBars.Navigation.TileNavItem pomocOnlineItem;
        private DevExpress.XtraBars.Navigation.TileNavItem sprzawdzItem;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.PictureEdit logoEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.Navigation.TileNavItem kreatorItem;
        private DevExpress.XtraBars.Navigation.TileNavItem zamknijZestawItem;
        private DevExpress.XtraBars.Navigation.TileNavItem instrVideoItem;
        private DevExpress.XtraBars.Navigation.TileNavItem podrecznikItem;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private DevExpress.XtraBars.Navigation.TileNavItem oProgramieItem;
        private DevExpress.XtraBars.Navigation.TileNavCategory pelnoNixButton;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem wstawDanePodItem;
        private DevExpress.XtraBars.Navigation.TileNavItem wyslijEdekItem;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem sendFilesOnlineButton;
        private DevExpress.XtraBars.Navigation.TileNavItem sendEmailUserButton;
        private DevExpress.XtraBars.Navigation.TileNavItem eksportujDoPdfItem;
        private DevExpress.XtraBars.Navigation.TileNavItem previewDataSpButton;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem downloadUpoItem;
    }
}
