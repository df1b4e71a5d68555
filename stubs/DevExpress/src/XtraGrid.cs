// Stands in for the DevExpress.XtraGrid part of the DevExpress WinForms library (GridControl, GridView, GridColumn,
// the grid events and hit information): a DataGridView that shows the rows of its data source through the
// columns of its main view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class ViewCollection : List<BaseView>
    {
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }

    public class ControlNavigator
    {
        public Padding Margin { get; set; }
    }

    /// <summary>A grid that shows the rows of <see cref="DataGridView.DataSource"/> through the columns of its main view.</summary>
    public class GridControl : DataGridView
    {
        private BaseView m_mainView;
        private ToolTipController m_toolTipController;

        public GridControl()
        {
            AutoGenerateColumns = false;
            VirtualMode = true;
            // Every cell is read-only in this stub, so the grid never opens an in-place editor,
            // and OptionsColumn.AllowEdit and ReadOnly are never read; a DevExpress GridView is
            // editable by default and honours those column options.
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            RowHeadersVisible = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        public BaseView MainView
        {
            get => m_mainView;
            set
            {
                m_mainView = value;
                if (value != null && value.GridControl != this)
                {
                    value.GridControl = this;
                }
            }
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        public ToolTipController ToolTipController
        {
            get => m_toolTipController;
            set
            {
                m_toolTipController = value;
                if (value != null)
                {
                    ShowCellToolTips = false;
                    value.SetToolTip(this, null);
                }
            }
        }

        /// <summary>Shows the current contents of the data source again.</summary>
        public void RefreshDataSource()
        {
            if (DataSource is BindingSource bs)
            {
                bs.ResetBindings(false);
            }
            Invalidate();
        }

        public BaseView GetViewAt(Point pt) => ClientRectangle.Contains(pt) ? m_mainView : null;

        /// <summary>The row handle that stands for no row.</summary>
        public const int InvalidRowHandle = int.MinValue;
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    /// <summary>A column of a grid view, bound to the property named by <see cref="FieldName"/>.</summary>
    public class GridColumn
    {
        private bool m_visible;
        private int m_visibleIndex = -1;

        public string Name { get; set; }
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public UnboundColumnType UnboundType { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridView View { get; internal set; }

        public bool Visible
        {
            get => m_visible;
            set
            {
                m_visible = value;
                if (value && m_visibleIndex < 0)
                {
                    m_visibleIndex = int.MaxValue;
                }
                else if (!value)
                {
                    m_visibleIndex = -1;
                }
                View?.BuildColumns();
            }
        }

        public int VisibleIndex
        {
            get => m_visibleIndex;
            set
            {
                m_visibleIndex = value;
                m_visible = value >= 0;
                View?.BuildColumns();
            }
        }

        internal bool IsUnbound => UnboundType != UnboundColumnType.Bound || string.IsNullOrEmpty(FieldName);

        /// <summary>A field name such as "Zestaw.Nazwa" reads a property of a property.</summary>
        internal bool IsPath => FieldName.Contains(".");
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly GridView m_view;

        internal GridColumnCollection(GridView view) { m_view = view; }

        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName || c.Name == fieldName);

        public new void Add(GridColumn column)
        {
            column.View = m_view;
            base.Add(column);
            m_view.BuildColumns();
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
            {
                column.View = m_view;
            }
            base.AddRange(columns);
            m_view.BuildColumns();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view that presents the data of a <see cref="XtraGrid.GridControl"/>.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl m_gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get => m_gridControl;
            set
            {
                if (m_gridControl == value)
                {
                    return;
                }
                m_gridControl = value;
                if (value != null)
                {
                    if (value.MainView == null)
                    {
                        value.MainView = this;
                    }
                    OnGridControlAttached(value);
                }
            }
        }

        protected virtual void OnGridControlAttached(GridControl grid) { }

        /// <summary>True between BeginInit and EndInit, while the designer code sets the view up.</summary>
        protected bool Initializing { get; private set; }

        public void BeginInit() { Initializing = true; }

        public void EndInit()
        {
            Initializing = false;
            OnEndInit();
        }

        protected virtual void OnEndInit() { }
    }

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GridColumn column, int rowHandle, object cellValue, string displayText, GridCellInfo cell)
        {
            Column = column;
            RowHandle = rowHandle;
            CellValue = cellValue;
            DisplayText = displayText;
            Cell = cell;
        }

        public GridColumn Column { get; }
        public int RowHandle { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public object Cell { get; }
        /// <summary>
        /// Handled is never read in this stub, so setting it changes nothing; in DevExpress,
        /// setting it to true stops the grid's own drawing of the cell.
        /// </summary>
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    /// <summary>
    /// None of these options is read by the stub, so no group panel or detail buttons ever appear,
    /// whereas DevExpress shows the group panel by default.
    /// </summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
    }

    /// <summary>
    /// The stub never reads these find options and shows no find panel, unlike DevExpress, where
    /// AlwaysVisible keeps the find panel on screen.
    /// </summary>
    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterIncrementalSearch { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    /// <summary>
    /// The stub stores these appearances but never uses them when drawing, unlike DevExpress, which
    /// paints the view's parts with them.
    /// </summary>
    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        /// <summary>
        /// The stub never reads Handled, so setting it changes nothing, whereas DevExpress lets a
        /// RowClick handler set it to skip the view's default handling of the click.
        /// </summary>
        public bool Handled { get; set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info)
        {
            RowHandle = rowHandle;
            Info = info;
        }

        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        /// <summary>
        /// Handled is never read here: the stub draws the indicator text only when a handler sets
        /// DisplayText. DevExpress skips its own indicator drawing when a handler sets Handled to
        /// true.
        /// </summary>
        public bool Handled { get; set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; internal set; }
        public string DisplayText { get; set; }
    }

    /// <summary>
    /// The table view of a grid: builds the grid's columns from <see cref="Columns"/>, gives unbound cells their values
    /// and reports the row the user focuses or clicks.
    /// </summary>
    public class GridView : BaseView
    {
        private readonly Dictionary<int, bool> m_rowReadOnly = new Dictionary<int, bool>();
        private int m_focusedRowHandle = -1;
        private bool m_building;
        private int m_indicatorWidth = -1;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridView(IContainer container) : this()
        {
            container?.Add(this);
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// The stub never reads this property, and it defaults to None here, whereas DevExpress
        /// defaults to CellFocus and draws the focus rectangle to match.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int DetailHeight { get; set; }

        public int IndicatorWidth
        {
            get => m_indicatorWidth;
            set
            {
                m_indicatorWidth = value;
                if (GridControl != null && value > 3)
                {
                    GridControl.RowHeadersWidth = value;
                }
            }
        }

        public event RowClickEventHandler RowClick;
        public event EventHandler DoubleClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        /// <summary>The focused row, or a negative value when no row is focused.</summary>
        public int FocusedRowHandle
        {
            get
            {
                var grid = GridControl;
                return grid?.CurrentCell != null ? grid.CurrentCell.RowIndex : -1;
            }
            set
            {
                var grid = GridControl;
                if (grid == null || value < 0 || value >= grid.Rows.Count)
                {
                    return;
                }
                var cell = grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null)
                {
                    grid.CurrentCell = cell;
                }
            }
        }

        public int RowCount => GridControl?.Rows.Count ?? 0;

        public int SelectedRowsCount
        {
            get
            {
                var grid = GridControl;
                if (grid == null)
                {
                    return 0;
                }
                int count = grid.SelectedRows.Count;
                return count > 0 ? count : (FocusedRowHandle >= 0 ? 1 : 0);
            }
        }

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        /// <summary>The data source object shown in the row, or null.</summary>
        public object GetRow(int rowHandle)
        {
            var grid = GridControl;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count)
            {
                return null;
            }
            return grid.Rows[rowHandle].DataBoundItem;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null)
            {
                return null;
            }
            if (column.IsUnbound)
            {
                var args = new CustomColumnDataEventArgs(column, rowHandle, row, null, true);
                CustomUnboundColumnData?.Invoke(this, args);
                return args.Value;
            }
            foreach (string name in column.FieldName.Split('.'))
            {
                row = row == null ? null : TypeDescriptor.GetProperties(row)[name]?.GetValue(row);
            }
            return row;
        }

        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Columns[fieldName]);

        public void RefreshData()
        {
            var grid = GridControl;
            if (grid == null)
            {
                return;
            }
            if (grid.DataSource is BindingSource bs)
            {
                bs.ResetBindings(false);
            }
            grid.Invalidate();
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            var grid = GridControl;
            if (grid == null)
            {
                return info;
            }
            var hit = grid.HitTest(pt.X, pt.Y);
            info.RowHandle = hit.RowIndex;
            info.Column = hit.ColumnIndex >= 0 ? grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.HitTest = GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.HitTest = GridHitTest.RowIndicator;
                    break;
                default:
                    info.HitTest = GridHitTest.EmptyRow;
                    info.RowHandle = GridControl.InvalidRowHandle;
                    break;
            }
            return info;
        }

        protected override void OnGridControlAttached(GridControl grid)
        {
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
            grid.CellMouseClick += (s, e) => OnCellMouseClick(e, 1);
            grid.CellMouseDoubleClick += (s, e) => OnCellMouseClick(e, 2);
            grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.DataBindingComplete += (s, e) => m_rowReadOnly.Clear();
            BuildColumns();
        }

        protected override void OnEndInit()
        {
            BuildColumns();
        }

        /// <summary>Makes the grid's columns match the visible columns of this view.</summary>
        internal void BuildColumns()
        {
            var grid = GridControl;
            if (grid == null || m_building || Initializing || grid.MainView != this)
            {
                return;
            }
            m_building = true;
            try
            {
                grid.Columns.Clear();
                grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                grid.RowHeadersVisible = OptionsView.ShowIndicator;
                if (m_indicatorWidth > 3)
                {
                    grid.RowHeadersWidth = m_indicatorWidth;
                }
                foreach (var column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                {
                    DataGridViewColumn gc;
                    // Only a picture editor changes how a column shows here. Every other
                    // ColumnEdit leaves a plain text column, whereas DevExpress paints each cell
                    // with its column's editor, such as a check box.
                    if (column.ColumnEdit is RepositoryItemPictureEdit)
                    {
                        gc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                        ((DataGridViewImageColumn)gc).DefaultCellStyle.NullValue = null;
                    }
                    else
                    {
                        gc = new DataGridViewTextBoxColumn();
                    }
                    gc.Name = column.Name ?? column.FieldName;
                    gc.HeaderText = column.Caption ?? column.FieldName;
                    gc.FillWeight = Math.Max(1, column.Width);
                    gc.MinimumWidth = 20;
                    gc.Tag = column;
                    // Columns here cannot be sorted by clicking their headers, unlike DevExpress,
                    // where header-click sorting is allowed by default.
                    gc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    if (!column.IsUnbound && !column.IsPath)
                    {
                        gc.DataPropertyName = column.FieldName;
                    }
                    if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                    {
                        gc.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                    }
                    else if (column.DisplayFormat.FormatType == FormatType.DateTime)
                    {
                        gc.DefaultCellStyle.Format = "d";
                    }
                    switch (column.AppearanceCell.TextOptions.HAlignment)
                    {
                        case HorzAlignment.Center:
                            gc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            break;
                        case HorzAlignment.Far:
                            gc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                    }
                    grid.Columns.Add(gc);
                }
            }
            finally
            {
                m_building = false;
            }
        }

        private static GridColumn ColumnOf(DataGridView grid, int columnIndex) =>
            columnIndex >= 0 && columnIndex < grid.Columns.Count ? grid.Columns[columnIndex].Tag as GridColumn : null;

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = ColumnOf(GridControl, e.ColumnIndex);
            if (column == null || !column.IsUnbound)
            {
                if (column != null && column.IsPath)
                {
                    e.Value = GetRowCellValue(e.RowIndex, column);
                }
                return;
            }
            object row = GetRow(e.RowIndex);
            var args = new CustomColumnDataEventArgs(column, e.RowIndex, row, null, true);
            CustomUnboundColumnData?.Invoke(this, args);
            e.Value = args.Value;
        }

        /// <summary>
        /// CustomDrawCell is raised here while cells are formatted, not painted, and its arguments
        /// carry no Graphics or bounds. Only a changed DisplayText takes effect, unlike DevExpress,
        /// where handlers can draw the cell themselves.
        /// </summary>
        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var column = ColumnOf(GridControl, e.ColumnIndex);
            if (column == null || e.RowIndex < 0 || CustomDrawCell == null || e.Value is Image)
            {
                return;
            }
            string text = e.Value == null ? string.Empty : Convert.ToString(e.Value);
            if (e.Value is IFormattable f && !string.IsNullOrEmpty(e.CellStyle.Format))
            {
                text = f.ToString(e.CellStyle.Format, null);
            }
            var cell = new GridCellInfo(column, e.RowIndex, column.ColumnEdit);
            var args = new RowCellCustomDrawEventArgs(column, e.RowIndex, e.Value, text, cell);
            CustomDrawCell(this, args);
            if (column.ColumnEdit != null)
            {
                m_rowReadOnly[e.RowIndex] = cell.Editor.ReadOnly;
            }
            if (args.DisplayText != text)
            {
                e.Value = args.DisplayText;
                e.FormattingApplied = true;
            }
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var grid = GridControl;
            if (e.RowIndex >= 0 && e.ColumnIndex < 0)
            {
                PaintRowIndicator(e);
                return;
            }
            var column = ColumnOf(grid, e.ColumnIndex);
            if (e.RowIndex < 0 || !(column?.ColumnEdit is RepositoryItemButtonEdit edit) || edit.Buttons.Count == 0)
            {
                return;
            }
            if (!m_rowReadOnly.ContainsKey(e.RowIndex))
            {
                var cell = new GridCellInfo(column, e.RowIndex, edit);
                CustomDrawCell?.Invoke(this, new RowCellCustomDrawEventArgs(column, e.RowIndex, null, string.Empty, cell));
                m_rowReadOnly[e.RowIndex] = cell.Editor.ReadOnly;
            }
            bool enabled = !m_rowReadOnly[e.RowIndex];
            e.PaintBackground(e.ClipBounds, true);
            // The buttons here share the whole cell width equally and the cell's value is not
            // drawn, whereas a DevExpress button editor shows its text box with the buttons on its
            // right side.
            var rects = ButtonRects(e.CellBounds, edit.Buttons.Count);
            for (int i = 0; i < rects.Length; i++)
            {
                var button = edit.Buttons[i];
                var state = enabled && button.Enabled ? ButtonState.Normal : ButtonState.Inactive;
                ControlPaint.DrawButton(e.Graphics, rects[i], state);
                Image image = button.ImageOptions?.Image;
                if (image != null)
                {
                    int s = Math.Min(Math.Min(rects[i].Width, rects[i].Height) - 4, Math.Max(image.Width, image.Height));
                    var ir = new Rectangle(rects[i].X + (rects[i].Width - s) / 2, rects[i].Y + (rects[i].Height - s) / 2, s, s);
                    if (state == ButtonState.Normal)
                    {
                        e.Graphics.DrawImage(image, ir);
                    }
                    else
                    {
                        ControlPaint.DrawImageDisabled(e.Graphics, image, ir.X, ir.Y, grid.BackgroundColor);
                    }
                }
                else
                {
                    TextRenderer.DrawText(e.Graphics, button.Caption ?? button.ToolTip ?? string.Empty, grid.Font, rects[i],
                        state == ButtonState.Normal ? SystemColors.ControlText : SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
            e.Handled = true;
        }

        private void PaintRowIndicator(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawRowIndicator == null)
            {
                return;
            }
            var info = new IndicatorObjectInfoArgs { IsRowIndicator = true };
            CustomDrawRowIndicator(this, new RowIndicatorCustomDrawEventArgs(e.RowIndex, info));
            if (string.IsNullOrEmpty(info.DisplayText))
            {
                return;
            }
            e.PaintBackground(e.ClipBounds, false);
            TextRenderer.DrawText(e.Graphics, info.DisplayText, GridControl.Font, e.CellBounds, SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        private static Rectangle[] ButtonRects(Rectangle bounds, int count)
        {
            var rects = new Rectangle[count];
            int w = Math.Max(1, (bounds.Width - 2) / count);
            for (int i = 0; i < count; i++)
            {
                rects[i] = new Rectangle(bounds.X + 1 + i * w, bounds.Y + 1, w - 1, bounds.Height - 3);
            }
            return rects;
        }

        private void OnCellMouseClick(DataGridViewCellMouseEventArgs e, int clicks)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            var grid = GridControl;
            var cellBounds = e.ColumnIndex >= 0 ? grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false) : Rectangle.Empty;
            var args = new MouseEventArgs(e.Button, clicks, cellBounds.X + e.X, cellBounds.Y + e.Y, e.Delta);
            RowClick?.Invoke(this, new RowClickEventArgs(args, e.RowIndex));

            var column = ColumnOf(grid, e.ColumnIndex);
            if (clicks != 1 || e.Button != MouseButtons.Left || !(column?.ColumnEdit is RepositoryItemButtonEdit edit) || edit.Buttons.Count == 0)
            {
                return;
            }
            if (m_rowReadOnly.TryGetValue(e.RowIndex, out bool readOnly) ? readOnly : edit.ReadOnly)
            {
                return;
            }
            var rects = ButtonRects(new Rectangle(0, 0, cellBounds.Width, cellBounds.Height), edit.Buttons.Count);
            for (int i = 0; i < rects.Length; i++)
            {
                if (rects[i].Contains(e.X, e.Y) && edit.Buttons[i].Enabled)
                {
                    edit.RaiseButtonClick(grid, new ButtonPressedEventArgs(edit.Buttons[i]));
                    break;
                }
            }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            int handle = FocusedRowHandle;
            if (handle == m_focusedRowHandle)
            {
                return;
            }
            int prev = m_focusedRowHandle;
            m_focusedRowHandle = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, EmptyRow, Row, RowCell, RowIndicator, Column, ColumnButton }

    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public bool InRow => RowHandle >= 0;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
    }

    /// <summary>The cell being drawn; <see cref="Editor"/> holds this cell's own editor settings.</summary>
    public class GridCellInfo
    {
        internal GridCellInfo(GridColumn column, int rowHandle, RepositoryItem columnEdit)
        {
            Column = column;
            RowHandle = rowHandle;
            Editor = new RepositoryItem { ReadOnly = columnEdit?.ReadOnly ?? false };
        }

        public GridColumn Column { get; }
        public int RowHandle { get; }
        public RepositoryItem Editor { get; }
    }
}
