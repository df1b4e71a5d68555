/*
 * Country picker built on a DevExpress grid lookup. The constructor lays out the editor, then
 * loads all CountryCode rows from a MainDB session into the binding source. The editor both shows
 * and stores the Nazwa value.
 */
using NHibernate.Linq;
using PitDB;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pity.Base.Controls
{
	public class CountryControl : DevExpress.XtraEditors.XtraUserControl
	{
		private System.ComponentModel.IContainer components;
		private BindingSource countryCodeBindingSource;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn colSkrot;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
		public DevExpress.XtraEditors.GridLookUpEdit krajEdit;

		public CountryControl()
		{
			InitializeComponent();

			using (var session = MainDB.GetCurrentSession())
			{
				// ToList reads the rows before the using block disposes the session.
				countryCodeBindingSource.DataSource = session.Query<PitDB.Model.CountryCode>().ToList();
			}
		}

		public void SetFocus()
		{
			krajEdit.Focus();
		}

		/// <summary>
		/// Passing null clears the choice and shows the NullText prompt.
		/// </summary>
		public void SetValue(object v) => krajEdit.EditValue = v;

		private void KrajEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Tag == null)
			{
				return;
			}

			// The glyph button is tagged "delete"; the Combo button has no tag and leaves above.
			if (e.Button.Tag.ToString() == "delete")
			{
				SetValue(null);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(CountryControl));
			var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			countryCodeBindingSource = new BindingSource(components);
			krajEdit = new DevExpress.XtraEditors.GridLookUpEdit();
			gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			colSkrot = new DevExpress.XtraGrid.Columns.GridColumn();
			colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)countryCodeBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)krajEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
			SuspendLayout();
			// 
			// countryCodeBindingSource
			// 
			countryCodeBindingSource.DataSource = typeof(PitDB.Model.CountryCode);
			// 
			// krajEdit
			// 
			krajEdit.Dock = DockStyle.Fill;
			krajEdit.Location = new Point(0, 0);
			krajEdit.Margin = new Padding(1);
			krajEdit.Name = "krajEdit";
			krajEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			krajEdit.Properties.AutoHeight = false;
			editorButtonImageOptions1.Image = (Image)resources.GetObject("editorButtonImageOptions1.Image");
			krajEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "delete", null, DevExpress.Utils.ToolTipAnchor.Default)});
			krajEdit.Properties.DataSource = countryCodeBindingSource;
			krajEdit.Properties.DisplayMember = "Nazwa";
			krajEdit.Properties.ImmediatePopup = true;
			krajEdit.Properties.NullText = "Wybierz kraj...";
			krajEdit.Properties.PopupView = gridLookUpEdit1View;
			krajEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			krajEdit.Properties.ValueMember = "Nazwa";
			krajEdit.Size = new Size(568, 21);
			krajEdit.TabIndex = 1;
			krajEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(KrajEdit_ButtonClick);
			// 
			// gridLookUpEdit1View
			// 
			gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				colSkrot,
				colNazwa});
			gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			gridLookUpEdit1View.OptionsView.ShowIndicator = false;
			// 
			// colSkrot
			// 
			colSkrot.Caption = "Skrót";
			colSkrot.FieldName = "Skrot";
			colSkrot.Name = "colSkrot";
			colSkrot.OptionsColumn.AllowEdit = false;
			colSkrot.OptionsColumn.ReadOnly = true;
			colSkrot.Visible = true;
			colSkrot.VisibleIndex = 0;
			colSkrot.Width = 50;
			// 
			// colNazwa
			// 
			colNazwa.Caption = "Nazwa";
			colNazwa.FieldName = "Nazwa";
			colNazwa.Name = "colNazwa";
			colNazwa.OptionsColumn.AllowEdit = false;
			colNazwa.OptionsColumn.ReadOnly = true;
			colNazwa.Visible = true;
			colNazwa.VisibleIndex = 1;
			colNazwa.Width = 334;
			// 
			// CountryControl
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(krajEdit);
			Name = "CountryControl";
			Size = new Size(568, 21);
			((System.ComponentModel.ISupportInitialize)countryCodeBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)krajEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).EndInit();
			ResumeLayout(false);
		}
	}
}
