// Stand-in for the DevExpress WinForms controls, because no package registry serves them.
// Written from the calls of this project's forms (002_ZenmeTixTerminaPresentation/src);
// it is not DevExpress code.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
    }

    // A grid column. It is shown when Visible is true, ordered by VisibleIndex; the two are kept
    // as set and do not change each other.
    public class GridColumn
    {
        private string _caption = "";
        private string _fieldName = "";
        private bool _visible;
        private int _visibleIndex = -1;
        private int _width = 75;

        public string Name { get; set; } = "";
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public string Caption { get { return _caption; } set { _caption = value; OnChanged(); } }
        public string FieldName { get { return _fieldName; } set { _fieldName = value; OnChanged(); } }
        /// <summary>
        /// Setting Visible does not give the column a VisibleIndex here, and a VisibleIndex of -1
        /// does not hide a visible column. In DevExpress the two are linked: showing a column gives
        /// it an index, and an index of -1 hides it.
        /// </summary>
        public bool Visible { get { return _visible; } set { _visible = value; OnChanged(); } }
        public int VisibleIndex { get { return _visibleIndex; } set { _visibleIndex = value; OnChanged(); } }
        public int Width { get { return _width; } set { _width = value; OnChanged(); } }

        internal event EventHandler Changed;
        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class GridColumnCollection : NotifyingCollection<GridColumn>
    {
        // The column bound to the given field, or null.
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo> { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, Never }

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

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, string displayText)
        {
            RowHandle = rowHandle;
            Column = column;
            DisplayText = displayText;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public string Name { get; set; } = "";

        public GridControl GridControl
        {
            get { return _gridControl; }
            set { _gridControl = value; OnLayoutChanged(); }
        }

        internal void OnLayoutChanged()
        {
            if (_gridControl != null) _gridControl.OnViewChanged(this);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        /// <summary>
        /// GridControl draws no group panel, filter panel or filter menu here, whatever these
        /// options and OptionsFilter say, whereas DevExpress shows the group panel by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }

    // The columns and options of a grid. The rows are those of the GridControl's DataGridView:
    // a row handle is the index of a shown row, and an invalid handle (no focused row) is
    // int.MinValue.
    public class GridView : BaseView
    {
        internal const int InvalidRowHandle = int.MinValue;

        public GridView()
        {
            Columns.Changed += OnColumnsChanged;
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        /// <summary>
        /// Rebuild reads neither SortInfo nor GroupCount, so rows keep the data source's order and
        /// are never grouped, unlike DevExpress, which sorts and groups by them. Only a header
        /// click sorts, when AllowSort is set.
        /// </summary>
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public int GroupCount { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event EventHandler DoubleClick;

        public int FocusedRowHandle
        {
            get
            {
                DataGridView grid = Grid;
                return grid != null && grid.CurrentRow != null ? grid.CurrentRow.Index : InvalidRowHandle;
            }
        }

        // The DataRow behind the row, or null when the handle is invalid or the row is no DataRow.
        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView view = GetRowObject(rowHandle) as DataRowView;
            return view != null ? view.Row : null;
        }

        // The value of the field in the row, or null when the handle or the field is unknown.
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return GetFieldValue(GetRowObject(rowHandle), fieldName);
        }

        internal DataGridView Grid
        {
            get { return GridControl != null && GridControl.MainView == this ? GridControl.DataGrid : null; }
        }

        internal object GetRowObject(int rowHandle)
        {
            DataGridView grid = Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count) return null;
            return grid.Rows[rowHandle].DataBoundItem;
        }

        internal static object GetFieldValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return p != null ? p.GetValue(row) : null;
        }

        internal void RaiseFocusedRowChanged(int prev, int current) { FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, current)); }
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }
        internal void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }

        private void OnColumnsChanged(object sender, EventArgs e)
        {
            foreach (GridColumn c in Columns)
            {
                c.Changed -= OnColumnChanged;
                c.Changed += OnColumnChanged;
            }
            OnLayoutChanged();
        }

        private void OnColumnChanged(object sender, EventArgs e) { OnLayoutChanged(); }
    }
}

namespace DevExpress.XtraGrid
{
    public class EmbeddedNavigator
    {
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
    }

    // Shows DataSource in a DataGridView with the visible columns of MainView (a GridView):
    // one text column per GridColumn, bound by FieldName, headed by Caption (or the field name),
    // in VisibleIndex order. Each cell is formatted by the column's DisplayFormat or lookup
    // editor and then passed through the view's CustomDrawCell, whose DisplayText and
    // Appearance.BackColor are shown. FocusedRowChanged follows the current row and DoubleClick
    // the grid's double-click.
    public class GridControl : Control, ISupportInitialize
    {
        private object _dataSource;
        private BaseView _mainView;
        private int _init;
        private int _focusedRow = GridView.InvalidRowHandle;

        public GridControl()
        {
            DataGrid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersVisible = false,
                ReadOnly = true
            };
            DataGrid.CellFormatting += OnCellFormatting;
            DataGrid.CurrentCellChanged += OnCurrentCellChanged;
            DataGrid.DoubleClick += delegate { if (View != null) View.RaiseDoubleClick(); };
            DataGrid.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            // When a BindingSource gets a new list, Mono's CurrencyManager keeps its old position
            // and its DataGridView, refilled after clearing its rows, moves to that row. A position
            // past the end of a shorter list is put on its last row here; setting Position would
            // first end the edit of the row that is no longer there.
            DataGrid.RowsRemoved += delegate
            {
                BindingSource bs = _dataSource as BindingSource;
                if (bs != null && bs.Position >= bs.Count)
                    typeof(CurrencyManager).GetField("listposition", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(bs.CurrencyManager, bs.Count - 1);
            };
            Controls.Add(DataGrid);
        }

        internal DataGridView DataGrid { get; }
        private GridView View { get { return _mainView as GridView; } }

        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Rebuild(); }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set { _mainView = value; Rebuild(); }
        }

        public void RefreshDataSource()
        {
            BindingSource bs = _dataSource as BindingSource;
            if (bs != null) bs.ResetBindings(false);
            DataGrid.Invalidate();
        }

        public void BeginInit() { _init++; }
        public void EndInit() { if (--_init <= 0) { _init = 0; Rebuild(); } }

        internal void OnViewChanged(BaseView view)
        {
            if (view == _mainView) Rebuild();
        }

        private void Rebuild()
        {
            if (_init > 0) return;
            GridView view = View;
            DataGrid.Columns.Clear();
            if (view != null)
            {
                DataGrid.ReadOnly = !view.OptionsBehavior.Editable;
                DataGrid.AllowUserToResizeColumns = view.OptionsCustomization.AllowColumnResizing;
                DataGrid.AllowUserToOrderColumns = view.OptionsCustomization.AllowColumnMoving;
                DataGrid.AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                var shown = view.Columns.Where(c => c.Visible)
                    .Select((c, i) => new { Column = c, Order = c.VisibleIndex >= 0 ? c.VisibleIndex : int.MaxValue, i })
                    .OrderBy(x => x.Order).ThenBy(x => x.i).Select(x => x.Column);
                foreach (GridColumn c in shown)
                {
                    // Every column is a plain text column, so check, picture, progress and other
                    // in-place editors set as ColumnEdit show their value as text. Only a lookup
                    // editor changes the text, through FormatValue. In DevExpress, a GridControl
                    // draws each cell with its column's editor.
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn
                    {
                        Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name,
                        DataPropertyName = c.FieldName,
                        HeaderText = !c.OptionsColumn.ShowCaption ? "" : string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption,
                        Width = c.Width > 0 ? c.Width : 75,
                        SortMode = view.OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable,
                        Tag = c
                    };
                    if (c.MaxWidth > 0 && col.Width > c.MaxWidth) col.Width = c.MaxWidth;
                    if (c.AppearanceCell.ForeColor != Color.Empty) col.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                    if (c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DataGrid.Columns.Add(col);
                }
            }
            if (!ReferenceEquals(DataGrid.DataSource, _dataSource)) DataGrid.DataSource = _dataSource;
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            int row = DataGrid.CurrentRow != null ? DataGrid.CurrentRow.Index : GridView.InvalidRowHandle;
            if (row == _focusedRow) return;
            int prev = _focusedRow;
            _focusedRow = row;
            if (View != null) View.RaiseFocusedRowChanged(prev, row);
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridView view = View;
            GridColumn column = e.ColumnIndex >= 0 ? DataGrid.Columns[e.ColumnIndex].Tag as GridColumn : null;
            if (view == null || column == null || e.RowIndex < 0) return;
            string text = FormatValue(column, e.Value);
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.RowIndex, column, text);
            try
            {
                view.RaiseCustomDrawCell(args);
            }
            catch (Exception)
            {
                // A handler that fails while a cell is painted leaves the cell as formatted;
                // letting it through would break the painting of the whole grid.
            }
            e.Value = args.DisplayText;
            e.FormattingApplied = true;
            if (args.Appearance.BackColor != Color.Empty) e.CellStyle.BackColor = args.Appearance.BackColor;
        }

        private static string FormatValue(GridColumn column, object value)
        {
            if (value == null || value == DBNull.Value) return "";
            RepositoryItemLookUpEdit lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
            if (lookUp != null && lookUp.DataSource != null)
            {
                IList list = ListBindingHelper.GetList(lookUp.DataSource) as IList;
                if (list != null)
                    foreach (object item in list)
                        if (Equals(Convert.ToString(GridView.GetFieldValue(item, lookUp.ValueMember)), Convert.ToString(value)))
                            return Convert.ToString(GridView.GetFieldValue(item, lookUp.DisplayMember));
            }
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                return formattable.ToString(column.DisplayFormat.FormatString, null);
            return Convert.ToString(value);
        }
    }
}
