/*
 * Wraps a DevExpress grid that fills the control. Subclasses declare their columns with AddColumn
 * in their constructors and bind a list with SetData. A double click reads PlikLokalizacja by
 * reflection from the focused row object. Any item type with a string property of that name
 * therefore gets the file opening.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Pity.PelnoNix.Controls
{
    /// <summary>
    /// Read-only list of items downloaded with an online set. A double click on a row opens its
    /// attached proof (the file named by the row's PlikLokalizacja), when it has one.
    /// </summary>
    public class OnlineListControl : XtraUserControl
    {
        private readonly GridControl grid;
        private readonly GridView view;

        public OnlineListControl()
        {
            grid = new GridControl();
            view = new GridView();
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.OptionsView.ShowGroupPanel = false;
            view.DoubleClick += View_DoubleClick;
            Controls.Add(grid);
        }

        /// <summary>
        /// VisibleIndex is the current column count, so columns appear in the order they are added.
        /// field_name must match a property of the bound items.
        /// </summary>
        protected void AddColumn(string field_name, string caption, int width)
        {
            view.Columns.Add(new GridColumn()
            {
                FieldName = field_name,
                Name = "col" + field_name,
                Caption = caption,
                Width = width,
                Visible = true,
                VisibleIndex = view.Columns.Count
            });
        }

        protected void SetData(IList items)
        {
            // Each call replaces the previous data source.
            grid.DataSource = new BindingSource() { DataSource = items };
        }

        private void View_DoubleClick(object sender, EventArgs e)
        {
            object row = view.GetFocusedRow();
            // A missing row, no such property or a non-string value gives null, and the double
            // click does nothing.
            string path = row?.GetType().GetProperty("PlikLokalizacja")?.GetValue(row) as string;
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            if (!File.Exists(path))
            {
                Base.CommonDialogs.MessageBoxInfo("Nie znaleziono pliku " + path);
                return;
            }
            // Opens the file with the program the system associates with its type.
            Process.Start(path);
        }
    }
}
