namespace Pity.Base.Dialogs
{
    partial class PodatnicyViewDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.podatnicyGrid = new DevExpress.XtraGrid.GridControl();
            this.podatnicyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.podatnicyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID_Podatnik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirdthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDrugieImie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImieOjca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImieMatki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiejsceUrodzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwiskoRodowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObywatelstwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrzadSkarbowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresZameldowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresZamieszkania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuPanel = new Pit.Controls.TileNavPanel();
            this.dodajItem = new DevExpress.XtraBars.Navigation.NavButton();
            this.editItem = new DevExpress.XtraBars.Navigation.NavButton();
            this.importItem = new DevExpress.XtraBars.Navigation.NavButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lineSeparator2 = new Pit.Controls.LineSeparator();
            this.label1 = new Pit.Controls.Label();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatnicyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatnicyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatnicyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // podatnicyGrid
            // 
            this.podatnicyGrid.DataSource = this.podatnicyBindingSource;
            this.podatnicyGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.podatnicyGrid.Location = new System.Drawing.Point(12, 58);
            this.podatnicyGrid.MainView = this.podatnicyView;
            this.podatnicyGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.podatnicyGrid.Name = "podatnicyGrid";
            this.podatnicyGrid.Size = new System.Drawing.Size(681, 263);
            this.podatnicyGrid.TabIndex = 1;
            this.podatnicyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.podatnicyView});
            // 
            // podatnicyBindingSource
            // 
            this.podatnicyBindingSource.DataSource = typeof(PitDB.Model.Podatnik);
            // 
            // podatnicyView
            // 
            this.podatnicyView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.podatnicyView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.podatnicyView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.podatnicyView.Appearance.DetailTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.DetailTip.Options.UseFont = true;
            this.podatnicyView.Appearance.Empty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.Empty.Options.UseFont = true;
            this.podatnicyView.Appearance.EvenRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.EvenRow.Options.UseFont = true;
            this.podatnicyView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.podatnicyView.Appearance.FilterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.FilterPanel.Options.UseFont = true;
            this.podatnicyView.Appearance.FixedLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.FixedLine.Options.UseFont = true;
            this.podatnicyView.Appearance.FocusedCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.FocusedCell.Options.UseFont = true;
            this.podatnicyView.Appearance.FocusedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.FocusedRow.Options.UseFont = true;
            this.podatnicyView.Appearance.FooterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.FooterPanel.Options.UseFont = true;
            this.podatnicyView.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.GroupButton.Options.UseFont = true;
            this.podatnicyView.Appearance.GroupFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.GroupFooter.Options.UseFont = true;
            this.podatnicyView.Appearance.GroupPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.GroupPanel.Options.UseFont = true;
            this.podatnicyView.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.GroupRow.Options.UseFont = true;
            this.podatnicyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.HeaderPanel.Options.UseFont = true;
            this.podatnicyView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.podatnicyView.Appearance.HorzLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.HorzLine.Options.UseFont = true;
            this.podatnicyView.Appearance.OddRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.OddRow.Options.UseFont = true;
            this.podatnicyView.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.Preview.Options.UseFont = true;
            this.podatnicyView.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.Row.Options.UseFont = true;
            this.podatnicyView.Appearance.RowSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.RowSeparator.Options.UseFont = true;
            this.podatnicyView.Appearance.SelectedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.SelectedRow.Options.UseFont = true;
            this.podatnicyView.Appearance.TopNewRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.TopNewRow.Options.UseFont = true;
            this.podatnicyView.Appearance.VertLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.VertLine.Options.UseFont = true;
            this.podatnicyView.Appearance.ViewCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.podatnicyView.Appearance.ViewCaption.Options.UseFont = true;
            this.podatnicyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID_Podatnik,
            this.colName,
            this.colSurname,
            this.colBirdthDate,
            this.colNip,
            this.colPesel,
            this.colDrugieImie,
            this.colImieOjca,
            this.colImieMatki,
            this.colMiejsceUrodzenia,
            this.colNazwiskoRodowe,
            this.colNumerDokumentu,
            this.colRodzajDokumentu,
            this.colObywatelstwo,
            this.colPlec,
            this.colUrzadSkarbowy,
            this.colAdresZameldowania,
            this.colAdresZamieszkania});
            this.podatnicyView.DetailHeight = 309;
            this.podatnicyView.GridControl = this.podatnicyGrid;
            this.podatnicyView.Name = "podatnicyView";
            this.podatnicyView.OptionsFind.AlwaysVisible = true;
            this.podatnicyView.OptionsFind.FindNullPrompt = "Wpisz tekst aby wyszukać...";
            this.podatnicyView.OptionsView.ShowGroupPanel = false;
            this.podatnicyView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.PodatnicyView_RowClick);
            // 
            // colID_Podatnik
            // 
            this.colID_Podatnik.FieldName = "ID_Podatnik";
            this.colID_Podatnik.Name = "colID_Podatnik";
            this.colID_Podatnik.OptionsColumn.AllowEdit = false;
            this.colID_Podatnik.OptionsColumn.ReadOnly = true;
            this.colID_Podatnik.OptionsFilter.AllowAutoFilter = false;
            this.colID_Podatnik.OptionsFilter.AllowFilter = false;
            // 
            // colName
            // 
            this.colName.Caption = "Imię";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.OptionsFilter.AllowAutoFilter = false;
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colSurname
            // 
            this.colSurname.Caption = "Nazwisko";
            this.colSurname.FieldName = "Surname";
            this.colSurname.Name = "colSurname";
            this.colSurname.OptionsColumn.AllowEdit = false;
            this.colSurname.OptionsColumn.ReadOnly = true;
            this.colSurname.OptionsFilter.AllowAutoFilter = false;
            this.colSurname.OptionsFilter.AllowFilter = false;
            this.colSurname.Visible = true;
            this.colSurname.VisibleIndex = 1;
            // 
            // colBirdthDate
            // 
            this.colBirdthDate.Caption = "Data urodzenia";
            this.colBirdthDate.FieldName = "BirdthDate";
            this.colBirdthDate.Name = "colBirdthDate";
            this.colBirdthDate.OptionsColumn.AllowEdit = false;
            this.colBirdthDate.OptionsColumn.ReadOnly = true;
            this.colBirdthDate.OptionsFilter.AllowAutoFilter = false;
            this.colBirdthDate.OptionsFilter.AllowFilter = false;
            this.colBirdthDate.Visible = true;
            this.colBirdthDate.VisibleIndex = 2;
            // 
            // colNip
            // 
            this.colNip.Caption = "NIP";
            this.colNip.FieldName = "Nip";
            this.colNip.Name = "colNip";
            this.colNip.OptionsColumn.AllowEdit = false;
            this.colNip.OptionsColumn.ReadOnly = true;
            this.colNip.OptionsFilter.AllowAutoFilter = false;
            this.colNip.OptionsFilter.AllowFilter = false;
            this.colNip.Visible = true;
            this.colNip.VisibleIndex = 3;
            // 
            // colPesel
            // 
            this.colPesel.Caption = "PESEL";
            this.colPesel.FieldName = "Pesel";
            this.colPesel.Name = "colPesel";
            this.colPesel.OptionsColumn.AllowEdit = false;
            this.colPesel.OptionsColumn.ReadOnly = true;
            this.colPesel.OptionsFilter.AllowAutoFilter = false;
            this.colPesel.OptionsFilter.AllowFilter = false;
            this.colPesel.Visible = true;
            this.colPesel.VisibleIndex = 4;
            // 
            // colDrugieImie
            // 
            this.colDrugieImie.FieldName = "DrugieImie";
            this.colDrugieImie.Name = "colDrugieImie";
            this.colDrugieImie.OptionsColumn.AllowEdit = false;
            this.colDrugieImie.OptionsColumn.ReadOnly = true;
            this.colDrugieImie.OptionsFilter.AllowAutoFilter = false;
            this.colDrugieImie.OptionsFilter.AllowFilter = false;
            // 
            // colImieOjca
            // 
            this.colImieOjca.FieldName = "ImieOjca";
            this.colImieOjca.Name = "colImieOjca";
            this.colImieOjca.OptionsColumn.AllowEdit = false;
            this.colImieOjca.OptionsColumn.ReadOnly = true;
            this.colImieOjca.OptionsFilter.AllowAutoFilter = false;
            this.colImieOjca.OptionsFilter.AllowFilter = false;
            // 
            // colImieMatki
            // 
            this.colImieMatki.FieldName = "ImieMatki";
            this.colImieMatki.Name = "colImieMatki";
            this.colImieMatki.OptionsColumn.AllowEdit = false;
            this.colImieMatki.OptionsColumn.ReadOnly = true;
            this.colImieMatki.OptionsFilter.AllowAutoFilter = false;
            this.colImieMatki.OptionsFilter.AllowFilter = false;
            // 
            // colMiejsceUrodzenia
            // 
            this.colMiejsceUrodzenia.FieldName = "MiejsceUrodzenia";
            this.colMiejsceUrodzenia.Name = "colMiejsceUrodzenia";
            this.colMiejsceUrodzenia.OptionsColumn.AllowEdit = false;
            this.colMiejsceUrodzenia.OptionsColumn.ReadOnly = true;
            this.colMiejsceUrodzenia.OptionsFilter.AllowAutoFilter = false;
            this.colMiejsceUrodzenia.OptionsFilter.AllowFilter = false;
            // 
            // colNazwiskoRodowe
            // 
            this.colNazwiskoRodowe.FieldName = "NazwiskoRodowe";
            this.colNazwiskoRodowe.Name = "colNazwiskoRodowe";
            this.colNazwiskoRodowe.OptionsColumn.AllowEdit = false;
            this.colNazwiskoRodowe.OptionsColumn.ReadOnly = true;
            this.colNazwiskoRodowe.OptionsFilter.AllowAutoFilter = false;
            this.colNazwiskoRodowe.OptionsFilter.AllowFilter = false;
            // 
            // colNumerDokumentu
            // 
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            this.colNumerDokumentu.OptionsColumn.AllowEdit = false;
            this.colNumerDokumentu.OptionsColumn.ReadOnly = true;
            this.colNumerDokumentu.OptionsFilter.AllowAutoFilter = false;
            this.colNumerDokumentu.OptionsFilter.AllowFilter = false;
            // 
            // colRodzajDokumentu
            // 
            this.colRodzajDokumentu.FieldName = "RodzajDokumentu";
            this.colRodzajDokumentu.Name = "colRodzajDokumentu";
            this.colRodzajDokumentu.OptionsColumn.AllowEdit = false;
            this.colRodzajDokumentu.OptionsColumn.ReadOnly = true;
            this.colRodzajDokumentu.OptionsFilter.AllowAutoFilter = false;
            this.colRodzajDokumentu.OptionsFilter.AllowFilter = false;
            // 
            // colObywatelstwo
            // 
            this.colObywatelstwo.FieldName = "Obywatelstwo";
            this.colObywatelstwo.Name = "colObywatelstwo";
            this.colObywatelstwo.OptionsColumn.AllowEdit = false;
            this.colObywatelstwo.OptionsColumn.ReadOnly = true;
            this.colObywatelstwo.OptionsFilter.AllowAutoFilter = false;
            this.colObywatelstwo.OptionsFilter.AllowFilter = false;
            // 
            // colPlec
            // 
            this.colPlec.FieldName = "Plec";
            this.colPlec.Name = "colPlec";
            this.colPlec.OptionsColumn.AllowEdit = false;
            this.colPlec.OptionsColumn.ReadOnly = true;
            this.colPlec.OptionsFilter.AllowAutoFilter = false;
            this.colPlec.OptionsFilter.AllowFilter = false;
            // 
            // colUrzadSkarbowy
            // 
            this.colUrzadSkarbowy.FieldName = "UrzadSkarbowy";
            this.colUrzadSkarbowy.Name = "colUrzadSkarbowy";
            this.colUrzadSkarbowy.OptionsColumn.AllowEdit = false;
            this.colUrzadSkarbowy.OptionsColumn.ReadOnly = true;
            this.colUrzadSkarbowy.OptionsFilter.AllowAutoFilter = false;
            this.colUrzadSkarbowy.OptionsFilter.AllowFilter = false;
            // 
            // colAdresZameldowania
            // 
            this.colAdresZameldowania.FieldName = "AdresZameldowania";
            this.colAdresZameldowania.Name = "colAdresZameldowania";
            this.colAdresZameldowania.OptionsColumn.AllowEdit = false;
            this.colAdresZameldowania.OptionsColumn.ReadOnly = true;
            this.colAdresZameldowania.OptionsFilter.AllowAutoFilter = false;
            this.colAdresZameldowania.OptionsFilter.AllowFilter = false;
            // 
            // colAdresZamieszkania
            // 
            this.colAdresZamieszkania.FieldName = "AdresZamieszkania";
            this.colAdresZamieszkania.Name = "colAdresZamieszkania";
            this.colAdresZamieszkania.OptionsColumn.AllowEdit = false;
            this.colAdresZamieszkania.OptionsColumn.ReadOnly = true;
            this.colAdresZamieszkania.OptionsFilter.AllowAutoFilter = false;
            this.colAdresZamieszkania.OptionsFilter.AllowFilter = false;
            // 
            // menuPanel
            // 
            this.menuPanel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuPanel.Appearance.Options.UseFont = true;
            this.menuPanel.AppearanceSelected.BackColor = System.Drawing.Color.Silver;
            this.menuPanel.AppearanceSelected.Options.UseBackColor = true;
            this.menuPanel.Buttons.Add(this.dodajItem);
            this.menuPanel.Buttons.Add(this.editItem);
            this.menuPanel.Buttons.Add(this.importItem);
            this.menuPanel.DefaultCategory.Name = "tileNavCategory1";
            this.menuPanel.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.menuPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuPanel.Location = new System.Drawing.Point(0, 0);
            this.menuPanel.LookAndFeel.SkinName = "McSkin";
            this.menuPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.menuPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.menuPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Size = new System.Drawing.Size(705, 49);
            this.menuPanel.TabIndex = 4;
            this.menuPanel.Text = "tileNavPane1";
            // 
            // dodajItem
            // 
            this.dodajItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.dodajItem.Caption = "Dodaj podatnika";
            this.dodajItem.ImageOptions.Image = global::Pity.Base.Properties.Resources._1;
            this.dodajItem.Name = "dodajItem";
            this.dodajItem.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.DodajItem_ElementClick);
            // 
            // editItem
            // 
            this.editItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.editItem.Caption = "Edytuj podatnika";
            this.editItem.ImageOptions.Image = global::Pity.Base.Properties.Resources._2;
            this.editItem.Name = "editItem";
            this.editItem.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.EditItem_ElementClick);
            // 
            // importItem
            // 
            this.importItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.importItem.Caption = "Importuj wpisy";
            this.importItem.ImageOptions.Image = global::Pity.Base.Properties.Resources._3;
            this.importItem.Name = "importItem";
            this.importItem.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.ImportItem_ElementClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.podatnicyGrid);
            this.layoutControl1.Controls.Add(this.lineSeparator2);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 49);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(705, 333);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.lineSeparator2.LineColor = System.Drawing.Color.LightGray;
            this.lineSeparator2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.lineSeparator2.LineThickness = 3;
            this.lineSeparator2.Location = new System.Drawing.Point(12, 34);
            this.lineSeparator2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Padding = new System.Windows.Forms.Padding(2);
            this.lineSeparator2.Size = new System.Drawing.Size(681, 20);
            this.lineSeparator2.TabIndex = 5;
            this.lineSeparator2.TabStop = false;
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label1.Appearance.Options.UseFont = true;
            this.label1.Appearance.Options.UseForeColor = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 18);
            this.label1.StyleController = this.layoutControl1;
            this.label1.TabIndex = 4;
            this.label1.Text = "DANE PODATNIKÓW";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(705, 333);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.label1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(685, 22);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lineSeparator2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(685, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.podatnicyGrid;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(685, 267);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // PodatnicyViewDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 447);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.menuPanel);
            this.Name = "PodatnicyViewDialog";
            this.Text = "Podatnicy";
            this.Load += new System.EventHandler(this.PodatnicyViewDialog_Load);
            this.Controls.SetChildIndex(this.menuPanel, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatnicyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatnicyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatnicyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl podatnicyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView podatnicyView;
        private DevExpress.XtraGrid.Columns.GridColumn colID_Podatnik;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colBirdthDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNip;
        private DevExpress.XtraGrid.Columns.GridColumn colPesel;
        private DevExpress.XtraGrid.Columns.GridColumn colDrugieImie;
        private DevExpress.XtraGrid.Columns.GridColumn colImieOjca;
        private DevExpress.XtraGrid.Columns.GridColumn colImieMatki;
        private DevExpress.XtraGrid.Columns.GridColumn colMiejsceUrodzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwiskoRodowe;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colObywatelstwo;
        private DevExpress.XtraGrid.Columns.GridColumn colPlec;
        private DevExpress.XtraGrid.Columns.GridColumn colUrzadSkarbowy;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresZameldowania;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresZamieszkania;
        private Pit.Controls.TileNavPanel menuPanel;
        private DevExpress.XtraBars.Navigation.NavButton dodajItem;
        private DevExpress.XtraBars.Navigation.NavButton editItem;
        private DevExpress.XtraBars.Navigation.NavButton importItem;
        private System.Windows.Forms.BindingSource podatnicyBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Pit.Controls.LineSeparator lineSeparator2;
        private Pit.Controls.Label label1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
