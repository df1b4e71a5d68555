/*
 * Shows every ZestawOnline record from the session database in a read-only grid and hands the one
 * the user picks back to the caller. InitializeComponent binds zestawyOnlineBindingSource to the
 * grid and hooks ZestawyDlView_CustomDrawCell. OnLoad then fills the binding source, so rows
 * appear only once the form loads. While the grid draws, numeric status codes are shown as words.
 * On OK, OnOkClick stores the focused row in zestaw_online and sets DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pit.Types;
using PitDB.Model;

namespace Pity.PelnoNix.Dialogs
{
    /// <summary>
    /// Lets the user pick one downloaded package; the caller reads ZestawOnline after an OK result.
    /// </summary>
    public class ZestawyDownloadDialog : Pity.Base.Dialogs.DialogBase
    {
        /// <summary>
        /// Null until OK succeeds with a focused row; also null if that row is not a ZestawOnline.
        /// </summary>
        public ZestawOnline ZestawOnline { get { return zestaw_online; } }

        /// <summary>
        /// Written only in OnOkClick, and only after a data row has focus.
        /// </summary>
        private ZestawOnline zestaw_online;

        /// <summary>
        /// Owns zestawyOnlineBindingSource, which is created with this container and so is disposed
        /// with it in Dispose.
        /// </summary>
        private IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl zestawyDlGrid;
        private GridView zestawyDlView;
        private Pit.Controls.LineSeparator lineSeparator2;
        private Pit.Controls.Label label1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colUserEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colSendMail;
        private DevExpress.XtraGrid.Columns.GridColumn colRozliczenieWspolne;
        private DevExpress.XtraGrid.Columns.GridColumn colSendEdeklaracje;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaPrzychodu;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDataPobrania;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaOnline;
        /// <summary>
        /// Data source of the grid; its item type is set to ZestawOnline at design time and its
        /// rows are added in OnLoad.
        /// </summary>
        private BindingSource zestawyOnlineBindingSource;

        public ZestawyDownloadDialog()
        {
            this.InitializeComponent();
            base.OkButtonText = "OTWÓRZ";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Every ZestawOnline in the session is loaded, unfiltered, before the dialog is shown;
            // an empty result leaves the grid empty.
            foreach (ZestawOnline item in base.Context.SessionDb.Query<ZestawOnline>())
            {
                zestawyOnlineBindingSource.Add(item);
            }
        }

        protected override void OnOkClick()
        {
            // The base handler runs before the selection check, so whatever it does happens even
            // when no row is chosen.
            base.OnOkClick();

            // A negative handle means no data row has focus (empty grid or nothing picked); the
            // dialog then stays open and ZestawOnline keeps its previous value.
            if (zestawyDlView.FocusedRowHandle < 0)
            {
                Pity.Base.CommonDialogs.MessageBoxInfo("Wybierz zestaw do wczytania");
                return;
            }

            // GetFocusedRow returns the object behind the focused row, which is the same item
            // OnLoad added to the binding source.
            zestaw_online = zestawyDlView.GetFocusedRow() as ZestawOnline;
            // Setting DialogResult closes a form shown with ShowDialog and hands OK to the caller,
            // who then reads ZestawOnline.
            DialogResult = DialogResult.OK;
        }

        private void ZestawyDlView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the status column is rewritten; every other cell keeps the text the grid
            // formats from its bound value.
            if (e.Column == colStatus)
	        {
                // Convert.ToInt32 throws if the cell value is null or not numeric; status codes
                // other than the two listed keep the grid's default text.
                switch (Convert.ToInt32(e.CellValue))
                {
                    case (int)PelnoNixZestawStatus.Wys:
                        e.DisplayText = "Wysłany";
                        break;
                    case (int)PelnoNixZestawStatus.Down:
                        e.DisplayText = "Pobrany";
                        break;
                    default:
                        break;
                }
	        }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Every column is read-only and bound by property name; colNazwa uses the nested path
        /// Zestaw.Nazwa, so it reads through each row's related Zestaw. The find panel is always
        /// visible and the group panel is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.zestawyDlGrid = new DevExpress.XtraGrid.GridControl();
            this.zestawyOnlineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.zestawyDlView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaOnline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRozliczenieWspolne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendEdeklaracje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaPrzychodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataPobrania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineSeparator2 = new Pit.Controls.LineSeparator();
            this.label1 = new Pit.Controls.Label();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyDlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyOnlineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyDlView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.zestawyDlGrid);
            this.layoutControl1.Controls.Add(this.lineSeparator2);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(833, 367);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // zestawyDlGrid
            // 
            this.zestawyDlGrid.DataSource = this.zestawyOnlineBindingSource;
            this.zestawyDlGrid.Location = new System.Drawing.Point(12, 58);
            this.zestawyDlGrid.MainView = this.zestawyDlView;
            this.zestawyDlGrid.Name = "zestawyDlGrid";
            this.zestawyDlGrid.Size = new System.Drawing.Size(809, 297);
            this.zestawyDlGrid.TabIndex = 6;
            this.zestawyDlGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zestawyDlView});
            // 
            // zestawyOnlineBindingSource
            // 
            this.zestawyOnlineBindingSource.DataSource = typeof(PitDB.Model.ZestawOnline);
            // 
            // zestawyDlView
            // 
            this.zestawyDlView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zestawyDlView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.zestawyDlView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.zestawyDlView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.zestawyDlView.Appearance.DetailTip.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.DetailTip.Options.UseFont = true;
            this.zestawyDlView.Appearance.Empty.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.Empty.Options.UseFont = true;
            this.zestawyDlView.Appearance.EvenRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.EvenRow.Options.UseFont = true;
            this.zestawyDlView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.zestawyDlView.Appearance.FilterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.FilterPanel.Options.UseFont = true;
            this.zestawyDlView.Appearance.FixedLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.FixedLine.Options.UseFont = true;
            this.zestawyDlView.Appearance.FocusedCell.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.FocusedCell.Options.UseFont = true;
            this.zestawyDlView.Appearance.FocusedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.FocusedRow.Options.UseFont = true;
            this.zestawyDlView.Appearance.FooterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.FooterPanel.Options.UseFont = true;
            this.zestawyDlView.Appearance.GroupButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.GroupButton.Options.UseFont = true;
            this.zestawyDlView.Appearance.GroupFooter.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.GroupFooter.Options.UseFont = true;
            this.zestawyDlView.Appearance.GroupPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.GroupPanel.Options.UseFont = true;
            this.zestawyDlView.Appearance.GroupRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.GroupRow.Options.UseFont = true;
            this.zestawyDlView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.HeaderPanel.Options.UseFont = true;
            this.zestawyDlView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.zestawyDlView.Appearance.HorzLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.HorzLine.Options.UseFont = true;
            this.zestawyDlView.Appearance.OddRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.OddRow.Options.UseFont = true;
            this.zestawyDlView.Appearance.Preview.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.Preview.Options.UseFont = true;
            this.zestawyDlView.Appearance.Row.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.Row.Options.UseFont = true;
            this.zestawyDlView.Appearance.RowSeparator.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.RowSeparator.Options.UseFont = true;
            this.zestawyDlView.Appearance.SelectedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.SelectedRow.Options.UseFont = true;
            this.zestawyDlView.Appearance.TopNewRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.TopNewRow.Options.UseFont = true;
            this.zestawyDlView.Appearance.VertLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.VertLine.Options.UseFont = true;
            this.zestawyDlView.Appearance.ViewCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyDlView.Appearance.ViewCaption.Options.UseFont = true;
            this.zestawyDlView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserEmail,
            this.colNazwa,
            this.colNazwaOnline,
            this.colSendMail,
            this.colRozliczenieWspolne,
            this.colSendEdeklaracje,
            this.colKwotaPrzychodu,
            this.colStatus,
            this.colDataPobrania});
            this.zestawyDlView.GridControl = this.zestawyDlGrid;
            this.zestawyDlView.Name = "zestawyDlView";
            this.zestawyDlView.OptionsFind.AlwaysVisible = true;
            this.zestawyDlView.OptionsView.ShowGroupPanel = false;
            this.zestawyDlView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.ZestawyDlView_CustomDrawCell);
            // 
            // colUserEmail
            // 
            this.colUserEmail.Caption = "Email użytkownika";
            this.colUserEmail.FieldName = "Useremail";
            this.colUserEmail.Name = "colUserEmail";
            this.colUserEmail.OptionsColumn.AllowEdit = false;
            this.colUserEmail.OptionsColumn.ReadOnly = true;
            this.colUserEmail.Visible = true;
            this.colUserEmail.VisibleIndex = 0;
            this.colUserEmail.Width = 97;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa zestawu online";
            this.colNazwa.FieldName = "Zestaw.Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colNazwa.Width = 101;
            // 
            // colNazwaOnline
            // 
            this.colNazwaOnline.Caption = "Nazwa pelnonix";
            this.colNazwaOnline.FieldName = "Nazwa";
            this.colNazwaOnline.Name = "colNazwaOnline";
            this.colNazwaOnline.OptionsColumn.AllowEdit = false;
            this.colNazwaOnline.OptionsColumn.ReadOnly = true;
            this.colNazwaOnline.Visible = true;
            this.colNazwaOnline.VisibleIndex = 2;
            this.colNazwaOnline.Width = 86;
            // 
            // colSendMail
            // 
            this.colSendMail.Caption = "Wyślij e-mail";
            this.colSendMail.FieldName = "Sendmail";
            this.colSendMail.Name = "colSendMail";
            this.colSendMail.OptionsColumn.AllowEdit = false;
            this.colSendMail.OptionsColumn.ReadOnly = true;
            this.colSendMail.Visible = true;
            this.colSendMail.VisibleIndex = 3;
            this.colSendMail.Width = 73;
            // 
            // colRozliczenieWspolne
            // 
            this.colRozliczenieWspolne.Caption = "Rozliczenie wspólne";
            this.colRozliczenieWspolne.FieldName = "Rozliczeniewspolne";
            this.colRozliczenieWspolne.Name = "colRozliczenieWspolne";
            this.colRozliczenieWspolne.OptionsColumn.AllowEdit = false;
            this.colRozliczenieWspolne.OptionsColumn.ReadOnly = true;
            this.colRozliczenieWspolne.Visible = true;
            this.colRozliczenieWspolne.VisibleIndex = 4;
            this.colRozliczenieWspolne.Width = 70;
            // 
            // colSendEdeklaracje
            // 
            this.colSendEdeklaracje.Caption = "Wyślij eDek";
            this.colSendEdeklaracje.FieldName = "Sendedeklaracje";
            this.colSendEdeklaracje.Name = "colSendEdeklaracje";
            this.colSendEdeklaracje.OptionsColumn.AllowEdit = false;
            this.colSendEdeklaracje.OptionsColumn.ReadOnly = true;
            this.colSendEdeklaracje.Visible = true;
            this.colSendEdeklaracje.VisibleIndex = 5;
            this.colSendEdeklaracje.Width = 59;
            // 
            // colKwotaPrzychodu
            // 
            this.colKwotaPrzychodu.Caption = "Kwota przychodu";
            this.colKwotaPrzychodu.FieldName = "Kwotaprzychodu";
            this.colKwotaPrzychodu.Name = "colKwotaPrzychodu";
            this.colKwotaPrzychodu.OptionsColumn.AllowEdit = false;
            this.colKwotaPrzychodu.OptionsColumn.ReadOnly = true;
            this.colKwotaPrzychodu.Visible = true;
            this.colKwotaPrzychodu.VisibleIndex = 6;
            this.colKwotaPrzychodu.Width = 120;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 7;
            this.colStatus.Width = 80;
            // 
            // colDataPobrania
            // 
            this.colDataPobrania.Caption = "Data pobrania";
            this.colDataPobrania.FieldName = "Datapobrania";
            this.colDataPobrania.Name = "colDataPobrania";
            this.colDataPobrania.OptionsColumn.AllowEdit = false;
            this.colDataPobrania.OptionsColumn.ReadOnly = true;
            this.colDataPobrania.Visible = true;
            this.colDataPobrania.VisibleIndex = 8;
            this.colDataPobrania.Width = 99;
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
            this.lineSeparator2.Size = new System.Drawing.Size(809, 20);
            this.lineSeparator2.TabIndex = 5;
            this.lineSeparator2.TabStop = false;
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Open Sans Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label1.Appearance.Options.UseFont = true;
            this.label1.Appearance.Options.UseForeColor = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 18);
            this.label1.StyleController = this.layoutControl1;
            this.label1.TabIndex = 4;
            this.label1.Text = "Lista zestawów";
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(833, 367);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.label1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(813, 22);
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
            this.layoutControlItem2.Size = new System.Drawing.Size(813, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.zestawyDlGrid;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(813, 301);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ZestawyDownloadDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 432);
            this.Controls.Add(this.layoutControl1);
            this.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "ZestawyDownloadDialog";
            this.Text = "Pobrane zestawy z serwisu PelnoNix";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zestawyDlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyOnlineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyDlView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
