namespace Pity.Base.Controls
{
    partial class DocumentViewer
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentViewer));
            this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.errorPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.errorGrid = new DevExpress.XtraGrid.GridControl();
            this.errorClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.iconItem = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colTypDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPole = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBladMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.oppInfoPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.oppInfoCard1 = new OppInfoCard();
            this.pityTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.mainPitTab = new DevExpress.XtraTab.XtraTabPage();
            this.broszuraTab = new DevExpress.XtraTab.XtraTabPage();
            this.broszuraBackstageViewControl = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.m_List = new System.Windows.Forms.ImageList(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
            this.navigationPane1.SuspendLayout();
            this.errorPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconItem)).BeginInit();
            this.oppInfoPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pityTabControl)).BeginInit();
            this.pityTabControl.SuspendLayout();
            this.broszuraTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.broszuraBackstageViewControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // navigationPane1
            // 
            this.navigationPane1.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.navigationPane1.Appearance.Font = new System.Drawing.Font("Open Sans", 9F);
            this.navigationPane1.Appearance.Options.UseFont = true;
            this.navigationPane1.AppearanceButton.Hovered.Font = new System.Drawing.Font("Open Sans", 9F);
            this.navigationPane1.AppearanceButton.Hovered.Options.UseFont = true;
            this.navigationPane1.AppearanceButton.Normal.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.navigationPane1.AppearanceButton.Normal.Options.UseFont = true;
            this.navigationPane1.AppearanceButton.Pressed.Font = new System.Drawing.Font("Open Sans", 9F);
            this.navigationPane1.AppearanceButton.Pressed.Options.UseFont = true;
            this.navigationPane1.Controls.Add(this.errorPage);
            this.navigationPane1.Controls.Add(this.oppInfoPage);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navigationPane1.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationPane1.Location = new System.Drawing.Point(0, 0);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.PageProperties.AppearanceCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.navigationPane1.PageProperties.AppearanceCaption.Options.UseFont = true;
            this.navigationPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.errorPage,
            this.oppInfoPage});
            this.navigationPane1.RegularSize = new System.Drawing.Size(352, 542);
            this.navigationPane1.SelectedPage = this.errorPage;
            this.navigationPane1.Size = new System.Drawing.Size(352, 542);
            this.navigationPane1.TabIndex = 0;
            this.navigationPane1.Text = "navigationPane1";
            // 
            // errorPage
            // 
            this.errorPage.Caption = "Lista błędów";
            this.errorPage.Controls.Add(this.errorGrid);
            this.errorPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("errorPage.ImageOptions.Image")));
            this.errorPage.Name = "errorPage";
            this.errorPage.Size = new System.Drawing.Size(304, 482);
            // 
            // errorGrid
            // 
            this.errorGrid.DataSource = this.errorClassBindingSource;
            this.errorGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorGrid.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorGrid.Location = new System.Drawing.Point(0, 0);
            this.errorGrid.MainView = this.errorView;
            this.errorGrid.Name = "errorGrid";
            this.errorGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.iconItem});
            this.errorGrid.Size = new System.Drawing.Size(304, 482);
            this.errorGrid.TabIndex = 0;
            this.errorGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.errorView});
            // 
            // errorClassBindingSource
            // 
            this.errorClassBindingSource.DataSource = typeof(Pity.Base.Classes.ErrorClass);
            // 
            // errorView
            // 
            this.errorView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.errorView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.errorView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.errorView.Appearance.DetailTip.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.DetailTip.Options.UseFont = true;
            this.errorView.Appearance.Empty.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.Empty.Options.UseFont = true;
            this.errorView.Appearance.EvenRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.EvenRow.Options.UseFont = true;
            this.errorView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.errorView.Appearance.FilterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.FilterPanel.Options.UseFont = true;
            this.errorView.Appearance.FixedLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.FixedLine.Options.UseFont = true;
            this.errorView.Appearance.FocusedCell.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.FocusedCell.Options.UseFont = true;
            this.errorView.Appearance.FocusedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.FocusedRow.Options.UseFont = true;
            this.errorView.Appearance.FooterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.FooterPanel.Options.UseFont = true;
            this.errorView.Appearance.GroupButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.GroupButton.Options.UseFont = true;
            this.errorView.Appearance.GroupFooter.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.GroupFooter.Options.UseFont = true;
            this.errorView.Appearance.GroupPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.GroupPanel.Options.UseFont = true;
            this.errorView.Appearance.GroupRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.GroupRow.Options.UseFont = true;
            this.errorView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.HeaderPanel.Options.UseFont = true;
            this.errorView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.errorView.Appearance.HorzLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.HorzLine.Options.UseFont = true;
            this.errorView.Appearance.OddRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.OddRow.Options.UseFont = true;
            this.errorView.Appearance.Preview.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.Preview.Options.UseFont = true;
            this.errorView.Appearance.Row.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.Row.Options.UseFont = true;
            this.errorView.Appearance.RowSeparator.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.RowSeparator.Options.UseFont = true;
            this.errorView.Appearance.SelectedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.SelectedRow.Options.UseFont = true;
            this.errorView.Appearance.TopNewRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.TopNewRow.Options.UseFont = true;
            this.errorView.Appearance.VertLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.VertLine.Options.UseFont = true;
            this.errorView.Appearance.ViewCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.errorView.Appearance.ViewCaption.Options.UseFont = true;
            this.errorView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImage,
            this.colTypDokumentu,
            this.colPole,
            this.colBladMsg});
            this.errorView.GridControl = this.errorGrid;
            this.errorView.Name = "errorView";
            this.errorView.OptionsView.ShowGroupPanel = false;
            this.errorView.OptionsView.ShowIndicator = false;
            this.errorView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.ErrorView_RowClick);
            this.errorView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ErrorView_CustomUnboundColumnData);
            // 
            // colImage
            // 
            this.colImage.Caption = " ";
            this.colImage.ColumnEdit = this.iconItem;
            this.colImage.FieldName = "colImage";
            this.colImage.Name = "colImage";
            this.colImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 0;
            this.colImage.Width = 29;
            // 
            // iconItem
            // 
            this.iconItem.Name = "iconItem";
            this.iconItem.ReadOnly = true;
            this.iconItem.ShowMenu = false;
            // 
            // colTypDokumentu
            // 
            this.colTypDokumentu.Caption = "Dokument";
            this.colTypDokumentu.FieldName = "TypDokumentu";
            this.colTypDokumentu.Name = "colTypDokumentu";
            this.colTypDokumentu.OptionsColumn.AllowEdit = false;
            this.colTypDokumentu.OptionsColumn.ReadOnly = true;
            this.colTypDokumentu.Visible = true;
            this.colTypDokumentu.VisibleIndex = 1;
            this.colTypDokumentu.Width = 60;
            // 
            // colPole
            // 
            this.colPole.Caption = "Pole";
            this.colPole.FieldName = "Pole";
            this.colPole.Name = "colPole";
            this.colPole.OptionsColumn.AllowEdit = false;
            this.colPole.OptionsColumn.ReadOnly = true;
            this.colPole.Visible = true;
            this.colPole.VisibleIndex = 2;
            this.colPole.Width = 38;
            // 
            // colBladMsg
            // 
            this.colBladMsg.Caption = "Opis";
            this.colBladMsg.FieldName = "BladMsg";
            this.colBladMsg.Name = "colBladMsg";
            this.colBladMsg.OptionsColumn.AllowEdit = false;
            this.colBladMsg.OptionsColumn.ReadOnly = true;
            this.colBladMsg.Visible = true;
            this.colBladMsg.VisibleIndex = 3;
            this.colBladMsg.Width = 155;
            // 
            // oppInfoPage
            // 
            this.oppInfoPage.Caption = "Mecenas programu";
            this.oppInfoPage.Controls.Add(this.oppInfoCard1);
            this.oppInfoPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("oppInfoPage.ImageOptions.Image")));
            this.oppInfoPage.Name = "oppInfoPage";
            this.oppInfoPage.Size = new System.Drawing.Size(304, 482);
            // 
            // oppInfoCard1
            // 
            this.oppInfoCard1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oppInfoCard1.Location = new System.Drawing.Point(0, 0);
            this.oppInfoCard1.Name = "oppInfoCard1";
            this.oppInfoCard1.Size = new System.Drawing.Size(304, 466);
            this.oppInfoCard1.TabIndex = 0;
            // 
            // pityTabControl
            // 
            this.pityTabControl.AppearancePage.Header.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pityTabControl.AppearancePage.Header.Options.UseFont = true;
            this.pityTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pityTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pityTabControl.Location = new System.Drawing.Point(352, 0);
            this.pityTabControl.Name = "pityTabControl";
            this.pityTabControl.SelectedTabPage = this.mainPitTab;
            this.pityTabControl.Size = new System.Drawing.Size(405, 542);
            this.pityTabControl.TabIndex = 1;
            this.pityTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.mainPitTab,
            this.broszuraTab});
            // 
            // mainPitTab
            // 
            this.mainPitTab.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mainPitTab.ImageOptions.Image")));
            this.mainPitTab.Name = "mainPitTab";
            this.mainPitTab.Size = new System.Drawing.Size(399, 510);
            this.mainPitTab.Text = "[PIT]";
            // 
            // broszuraTab
            // 
            this.broszuraTab.Controls.Add(this.broszuraBackstageViewControl);
            this.broszuraTab.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("broszuraTab.ImageOptions.Image")));
            this.broszuraTab.Name = "broszuraTab";
            this.broszuraTab.Size = new System.Drawing.Size(399, 510);
            this.broszuraTab.Text = "Broszura";
            // 
            // broszuraBackstageViewControl
            // 
            this.broszuraBackstageViewControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Yellow;
            this.broszuraBackstageViewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.broszuraBackstageViewControl.Location = new System.Drawing.Point(0, 0);
            this.broszuraBackstageViewControl.Name = "broszuraBackstageViewControl";
            this.broszuraBackstageViewControl.Office2013StyleOptions.HeaderBackColor = System.Drawing.Color.Gainsboro;
            this.broszuraBackstageViewControl.Size = new System.Drawing.Size(399, 510);
            this.broszuraBackstageViewControl.Style = DevExpress.XtraBars.Ribbon.BackstageViewStyle.Office2010;
            this.broszuraBackstageViewControl.TabIndex = 3;
            this.broszuraBackstageViewControl.Text = "backstageViewControl1";
            // 
            // m_List
            // 
            this.m_List.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_List.ImageStream")));
            this.m_List.TransparentColor = System.Drawing.Color.Transparent;
            this.m_List.Images.SetKeyName(0, "information16.png");
            this.m_List.Images.SetKeyName(1, "warning16.png");
            this.m_List.Images.SetKeyName(2, "error16.png");
            this.m_List.Images.SetKeyName(3, "criticalerror16.png");
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("attachment_16x16.png", "images/mail/attachment_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/mail/attachment_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "attachment_16x16.png");
            // 
            // DocumentViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pityTabControl);
            this.Controls.Add(this.navigationPane1);
            this.Name = "DocumentViewer";
            this.Size = new System.Drawing.Size(757, 542);
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.navigationPane1.ResumeLayout(false);
            this.errorPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconItem)).EndInit();
            this.oppInfoPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pityTabControl)).EndInit();
            this.pityTabControl.ResumeLayout(false);
            this.broszuraTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.broszuraBackstageViewControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage errorPage;
        private DevExpress.XtraBars.Navigation.NavigationPage oppInfoPage;
        private DevExpress.XtraTab.XtraTabControl pityTabControl;
        private DevExpress.XtraTab.XtraTabPage mainPitTab;
        private DevExpress.XtraTab.XtraTabPage broszuraTab;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl broszuraBackstageViewControl;
        private DevExpress.XtraGrid.GridControl errorGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView errorView;
        private System.Windows.Forms.BindingSource errorClassBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTypDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colPole;
        private DevExpress.XtraGrid.Columns.GridColumn colBladMsg;
        private OppInfoCard oppInfoCard1;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit iconItem;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
