// Stand-in for Syncfusion's SfDataGrid (Syncfusion.WinForms.DataGrid and the types it uses), built on a Windows Forms DataGridView.
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using Syncfusion.Data;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Helper;
using Syncfusion.WinForms.DataGrid.Renderers;
using Syncfusion.WinForms.DataGrid.Styles;
using Syncfusion.WinForms.GridCommon.ScrollAxis;

namespace Syncfusion.Data
{
    public enum LiveDataUpdateMode { AllowDataShaping }

    public interface IEditableCollectionView
    {
        /// <summary>
        /// Whether a row's item has been edited and the edit is not yet committed.
        /// </summary>
        bool IsEditingItem { get; }

        void CommitEdit();
    }

    public interface ICollectionViewAdv : IEditableCollectionView
    {
        /// <summary>
        /// Reads the rows from the data source again, and the unbound rows.
        /// </summary>
        void Refresh();
    }
}

namespace Syncfusion.WinForms.GridCommon.ScrollAxis
{
    public struct RowColumnIndex : IEquatable<RowColumnIndex>
    {
        public RowColumnIndex(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; }

        public int ColumnIndex { get; }

        public bool Equals(RowColumnIndex other) => RowIndex == other.RowIndex && ColumnIndex == other.ColumnIndex;

        public override bool Equals(object obj) => obj is RowColumnIndex other && Equals(other);

        public override int GetHashCode() => RowIndex * 397 ^ ColumnIndex;

        public static bool operator ==(RowColumnIndex left, RowColumnIndex right) => left.Equals(right);

        public static bool operator !=(RowColumnIndex left, RowColumnIndex right) => !left.Equals(right);

        public override string ToString() => $"{RowIndex}, {ColumnIndex}";
    }
}

namespace Syncfusion.WinForms.DataGrid.Helper
{
    /// <summary>
    /// Reads and writes a member of a row item by name: a property or a field, public or not. An empty
    /// name means the item itself.
    /// </summary>
    public static class DataGridHelper
    {
        private const BindingFlags Flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static MemberInfo Find(object item, string member) =>
            item == null || string.IsNullOrEmpty(member) ? null
            : (MemberInfo)item.GetType().GetProperty(member, Flags) ?? item.GetType().GetField(member, Flags);

        public static object GetValue(object item, string member) => Find(item, member) switch
        {
            PropertyInfo property => property.GetValue(item, null),
            FieldInfo field => field.GetValue(item),
            _ => string.IsNullOrEmpty(member) ? item : null,
        };

        public static Type GetValueType(object item, string member) => Find(item, member) switch
        {
            PropertyInfo property => property.PropertyType,
            FieldInfo field => field.FieldType,
            _ => null,
        };

        public static bool CanWrite(object item, string member) => Find(item, member) switch
        {
            PropertyInfo property => property.GetSetMethod(true) != null,
            FieldInfo field => !field.IsInitOnly,
            _ => false,
        };

        public static void SetValue(object item, string member, object value)
        {
            switch (Find(item, member))
            {
                case PropertyInfo property: property.SetValue(item, value, null); break;
                case FieldInfo field: field.SetValue(item, value); break;
            }
        }

        /// <summary>
        /// The list behind a data source: an IListSource's list, or the source itself when it is enumerable.
        /// </summary>
        public static IEnumerable GetList(object dataSource) =>
            dataSource is string ? null : (dataSource is IListSource source ? source.GetList() : dataSource) as IEnumerable;

        public static string GetText(object value) => Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";

        /// <summary>
        /// Converts edited text to the member's type; an empty text gives null for a nullable type.
        /// </summary>
        public static object Parse(string text, Type type)
        {
            if (type == null || type == typeof(string) || type == typeof(object))
                return text;
            Type underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null && string.IsNullOrEmpty(text))
                return null;
            return TypeDescriptor.GetConverter(underlying ?? type).ConvertFromString(null, CultureInfo.CurrentCulture, text);
        }
    }
}

namespace Syncfusion.WinForms.DataGrid.Enums
{
    public enum EditMode { SingleClick, DoubleClick }

    public enum AutoGenerateColumnsMode { None }

    public enum AutoGenerateColumnsModeForCustomType { }

    /// <summary>
    /// How columns are sized. NotSet (columns only) takes the grid's mode; LastColumnFill lets the last
    /// visible column fill the width left.
    /// </summary>
    public enum AutoSizeColumnsMode { NotSet, None, AllCells, AllCellsExceptHeader, ColumnHeader, Fill, LastColumnFill }

    public enum GridValidationMode { InEdit }

    public enum VerticalPosition { Top, Bottom }

    public enum UnboundActions { QueryData }
}

namespace Syncfusion.WinForms.DataGrid.Styles
{
    public enum GridBorderStyle { Solid }

    public enum GridBorderWeight { Thin }

    public class GridBorder
    {
        public GridBorder(GridBorderStyle style, Color color, GridBorderWeight weight)
        {
            Style = style;
            Color = color;
            Weight = weight;
        }

        public GridBorderStyle Style { get; }

        public Color Color { get; }

        public GridBorderWeight Weight { get; }
    }

    public class GridBordersInfo
    {
        public GridBorder Bottom { get; set; }
    }

    /// <summary>
    /// How cells are painted: an empty colour keeps the grid's own.
    /// </summary>
    public class CellStyleInfo
    {
        public Color BackColor { get; set; }

        public Color TextColor { get; set; }

        public HorizontalAlignment HorizontalAlignment { get; set; }

        public Padding TextMargins { get; set; }

        public GridBordersInfo Borders { get; set; }
    }

    public class CheckBoxCellStyleInfo
    {
        public Color CheckedBackColor { get; set; }

        public Color CheckedBorderColor { get; set; }

        public Color IndeterminateBorderColor { get; set; }
    }

    public class HyperlinkCellStyleInfo
    {
        public Color DefaultLinkColor { get; set; }
    }

    public class DataGridStyle
    {
        public Color BorderColor { get; set; }

        public CheckBoxCellStyleInfo CheckBoxStyle { get; } = new CheckBoxCellStyleInfo();

        public HyperlinkCellStyleInfo HyperlinkStyle { get; } = new HyperlinkCellStyleInfo();

        /// <summary>
        /// The style of the unbound rows' cells.
        /// </summary>
        public CellStyleInfo UnboundRowStyle { get; } = new CellStyleInfo();
    }
}

namespace Syncfusion.WinForms.DataGrid.Events
{
    public class GridHandledEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public class CurrentCellValidatingEventArgs : EventArgs
    {
        internal CurrentCellValidatingEventArgs(GridColumn column, object rowData, object newValue)
        {
            Column = column;
            RowData = rowData;
            NewValue = newValue;
        }

        public GridColumn Column { get; }

        public object RowData { get; }

        /// <summary>
        /// The edited value, of the member's type; for a combo-box column the chosen entry's ValueMember.
        /// </summary>
        public object NewValue { get; }

        /// <summary>
        /// Setting it false cancels the edit: the item keeps its old value.
        /// </summary>
        public bool IsValid { get; set; } = true;
    }

    public class CurrentCellValidatedEventArgs : EventArgs
    {
        internal CurrentCellValidatedEventArgs(GridColumn column, object rowData)
        {
            Column = column;
            RowData = rowData;
        }

        public GridColumn Column { get; }

        public object RowData { get; }
    }

    public class RowValidatingEventArgs : EventArgs
    {
        internal RowValidatingEventArgs(object rowData, int rowIndex)
        {
            RowData = rowData;
            RowIndex = rowIndex;
        }

        public object RowData { get; }

        public int RowIndex { get; }

        /// <summary>
        /// Setting it false keeps the row in edit and the current cell on it.
        /// </summary>
        public bool IsValid { get; set; } = true;
    }

    public class RowValidatedEventArgs : EventArgs
    {
        internal RowValidatedEventArgs(object rowData, int rowIndex)
        {
            RowData = rowData;
            RowIndex = rowIndex;
        }

        public object RowData { get; }

        public int RowIndex { get; }
    }

    /// <summary>
    /// Asks for the Value of one cell of an unbound row; Handled must be set for the Value to be shown.
    /// </summary>
    public class QueryUnboundRowInfoArgs : GridHandledEventArgs
    {
        internal QueryUnboundRowInfoArgs(UnboundActions unboundAction, RowColumnIndex rowColumnIndex)
        {
            UnboundAction = unboundAction;
            RowColumnIndex = rowColumnIndex;
        }

        public UnboundActions UnboundAction { get; }

        /// <summary>
        /// RowIndex is the row's index in TableControl; ColumnIndex the column's index in Columns.
        /// </summary>
        public RowColumnIndex RowColumnIndex { get; }

        public object Value { get; set; }
    }

    public class CurrentCellBeginEditEventArgs : CancelEventArgs
    {
    }

    public class RecordDeletingEventArgs : CancelEventArgs
    {
        internal RecordDeletingEventArgs(List<object> items) => Items = items;

        public List<object> Items { get; }
    }

    public class AddNewRowInitiatingEventArgs : EventArgs
    {
        public object NewObject { get; set; }
    }

    public delegate void CurrentCellValidatingEventHandler(object sender, CurrentCellValidatingEventArgs e);

    public delegate void CurrentCellValidatedEventHandler(object sender, CurrentCellValidatedEventArgs e);

    public delegate void RowValidatingEventHandler(object sender, RowValidatingEventArgs e);

    public delegate void RowValidatedEventHandler(object sender, RowValidatedEventArgs e);

    public delegate void QueryUnboundRowInfoHandler(object sender, QueryUnboundRowInfoArgs e);


}

namespace Syncfusion.WinForms.DataGrid.Renderers
{
    public interface IGridCellRenderer<T>
    {
    }

    public class GridCellRendererBase : IGridCellRenderer<TableControl>
    {
        internal void Render(string cellValue, CellStyleInfo style, GridColumn column, RowColumnIndex rowColumnIndex) =>
            OnRender(cellValue, style, column, rowColumnIndex);

        /// <summary>
        /// Called for each cell this renderer shows, just before it is painted. The cell is painted with
        /// style as the renderer leaves it (BackColor, TextColor, HorizontalAlignment, TextMargins).
        /// </summary>
        protected virtual void OnRender(string cellValue, CellStyleInfo style, GridColumn column, RowColumnIndex rowColumnIndex)
        {
        }
    }

    public class GridTextBoxCellRenderer : GridCellRendererBase
    {
    }

    public class GridComboBoxCellRenderer : GridCellRendererBase
    {
    }

    public class GridUnboundRowCellRenderer : GridCellRendererBase
    {
    }

    /// <summary>
    /// Renderers by key. A grid's CellRenderers start with "TextBox" (text columns) and "ComboBox"
    /// (combo-box columns); its UnboundRowCellRenderers with "UnboundRow" (every unbound-row cell).
    /// </summary>
    public class GridCellRendererCollection
    {
        private readonly Dictionary<string, IGridCellRenderer<TableControl>> renderers = new Dictionary<string, IGridCellRenderer<TableControl>>();

        /// <summary>
        /// Setting replaces any renderer under the key.
        /// </summary>
        public IGridCellRenderer<TableControl> this[string key]
        {
            get => renderers[key];
            set => renderers[key] = value;
        }

        /// <summary>
        /// Throws ArgumentException when the key is already present.
        /// </summary>
        public void Add(string key, IGridCellRenderer<TableControl> renderer) => renderers.Add(key, renderer);

        public bool Remove(string key) => renderers.Remove(key);

        internal GridCellRendererBase Find(string key) => renderers.TryGetValue(key, out var renderer) ? renderer as GridCellRendererBase : null;
    }
}

namespace Syncfusion.WinForms.DataGrid
{
    /// <summary>
    /// Gives a combo-box column's cell the list it offers for one row.
    /// </summary>
    public interface IDataSourceSelector
    {
        IEnumerable GetDataSource(object record, object dataSource);
    }

    /// <summary>
    /// The table of a grid: the DataGridView that shows and edits the rows.
    /// </summary>
    public class TableControl : Syncfusion.WinForms.Controls.SfScrollControl
    {
    }

    public abstract class GridColumnBase
    {
        private string mappingName;
        private string headerText;
        private bool visible = true;
        private bool allowEditing = true;
        private double width = double.NaN;
        private AutoSizeColumnsMode autoSizeColumnsMode;

        internal SfDataGrid Grid;
        internal DataGridViewColumn ViewColumn;

        /// <summary>
        /// The name of the row item's member (property or field) the column shows.
        /// </summary>
        public string MappingName { get => mappingName; set { mappingName = value; Apply(); } }

        public string HeaderText { get => headerText; set { headerText = value; Apply(); } }

        public bool Visible { get => visible; set { visible = value; Apply(); } }

        public bool AllowEditing { get => allowEditing; set { allowEditing = value; Apply(); } }

        /// <summary>
        /// The width in pixels; NaN sizes the column by AutoSizeColumnsMode.
        /// </summary>
        public double Width { get => width; set { width = value; Apply(); } }

        public AutoSizeColumnsMode AutoSizeColumnsMode { get => autoSizeColumnsMode; set { autoSizeColumnsMode = value; Apply(); } }

        public bool AllowFocus { get; set; } = true;

        public bool AllowSorting { get; set; }

        public GridValidationMode ValidationMode { get; set; }

        public CellStyleInfo CellStyle { get; } = new CellStyleInfo();

        internal void Apply()
        {
            if (ViewColumn == null)
                return;
            ViewColumn.Name = mappingName ?? "";
            ViewColumn.HeaderText = headerText ?? mappingName;
            ViewColumn.Visible = visible;
            ViewColumn.ReadOnly = !allowEditing;
            if (width > 0)
                ViewColumn.Width = (int)width;
            Grid?.ApplyColumnSizes();
        }
    }

    public abstract class GridColumn : GridColumnBase
    {
        /// <summary>
        /// The key of the column's renderer in CellRenderers.
        /// </summary>
        internal virtual string CellType => "TextBox";

        internal virtual DataGridViewColumn CreateViewColumn() => new DataGridViewTextBoxColumn();
    }

    public class GridTextColumn : GridColumn
    {
    }

    /// <summary>
    /// A column whose cells offer a list: per row IDataSourceSelector.GetDataSource(record, DataSource)
    /// when a selector is set, else DataSource. Each entry shows its DisplayMember; choosing it sets the
    /// row's member to the entry's ValueMember.
    /// </summary>
    public class GridComboBoxColumn : GridColumn
    {
        public object DataSource { get; set; }

        public string ValueMember { get; set; }

        public string DisplayMember { get; set; }

        public IDataSourceSelector IDataSourceSelector { get; set; }

        internal override string CellType => "ComboBox";

        internal override DataGridViewColumn CreateViewColumn() => new DataGridViewComboBoxColumn();

        internal IEnumerable GetList(object record) =>
            DataGridHelper.GetList(IDataSourceSelector != null ? IDataSourceSelector.GetDataSource(record, DataSource) : DataSource) ?? new object[0];

        /// <summary>
        /// The text of a value: its entry's DisplayMember in DataSource, else the value itself.
        /// </summary>
        internal string GetDisplayText(object value)
        {
            foreach (object entry in DataGridHelper.GetList(DataSource) ?? new object[0])
                if (Equals(DataGridHelper.GetValue(entry, ValueMember), value))
                    return DataGridHelper.GetText(DataGridHelper.GetValue(entry, DisplayMember));
            return DataGridHelper.GetText(value);
        }
    }

    /// <summary>
    /// The grid's columns, in the order shown; changing them rebuilds the table.
    /// </summary>
    public class Columns : Collection<GridColumn>
    {
        private readonly SfDataGrid grid;

        internal Columns(SfDataGrid grid) => this.grid = grid;

        /// <summary>
        /// The column with the given MappingName, or null.
        /// </summary>
        public GridColumn this[string mappingName] => this.FirstOrDefault(c => c.MappingName == mappingName);

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            grid.RebuildColumns();
        }

        protected override void SetItem(int index, GridColumn item)
        {
            base.SetItem(index, item);
            grid.RebuildColumns();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            grid.RebuildColumns();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            grid.RebuildColumns();
        }
    }

    /// <summary>
    /// A read-only row that is not bound to an item; its cells come from QueryUnboundRowInfo.
    /// </summary>
    public class GridUnboundRow
    {
        public bool ShowBelowSummary { get; set; }

        /// <summary>
        /// Above (Top) or below (Bottom) the bound rows.
        /// </summary>
        public VerticalPosition Position { get; set; }
    }

    public class UnboundRows : Collection<GridUnboundRow>
    {
        private readonly SfDataGrid grid;

        internal UnboundRows(SfDataGrid grid) => this.grid = grid;

        protected override void InsertItem(int index, GridUnboundRow item)
        {
            base.InsertItem(index, item);
            grid.RefreshRows();
        }

        protected override void SetItem(int index, GridUnboundRow item)
        {
            base.SetItem(index, item);
            grid.RefreshRows();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            grid.RefreshRows();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            grid.RefreshRows();
        }
    }

    /// <summary>
    /// Shows the items of DataSource as rows, one column per entry of Columns (the item's member named by
    /// the column's MappingName), with the UnboundRows above or below them. The table is TableControl, a
    /// DataGridView; row i of it is UnboundRows at the top, then the items, then UnboundRows at the bottom.
    /// An edit is checked by CurrentCellValidating, written to the item, then reported by
    /// CurrentCellValidated; leaving an edited row (or the grid) raises RowValidating and RowValidated.
    /// To edit from code the way a user does:
    /// <code>
    /// grid.TableControl.CurrentCell = grid.TableControl[columnIndex, rowIndex];
    /// grid.TableControl.BeginEdit(true);
    /// grid.TableControl.EditingControl.Text = "text";      // a combo-box cell: ((ComboBox)EditingControl).SelectedIndex = n
    /// grid.TableControl.EndEdit();                          // CurrentCellValidating, the write, CurrentCellValidated
    /// grid.TableControl.CurrentCell = grid.TableControl[columnIndex, otherRowIndex];   // RowValidating, RowValidated
    /// </code>
    /// </summary>
    public class SfDataGrid : UserControl
    {
        private object dataSource;
        private IBindingList notifyingSource;
        private AutoSizeColumnsMode autoSizeColumnsMode = AutoSizeColumnsMode.None;
        private int rowInEdit = -1;
        private bool refreshing;
        private bool validatingCell;
        private (object Item, GridColumn Column, object Value)? pendingEdit;

        public SfDataGrid()
        {
            TableControl = new TableControl
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                MultiSelect = false,
                RowHeadersVisible = false,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            Columns = new Columns(this);
            UnboundRows = new UnboundRows(this);
            View = new CollectionView(this);
            CellRenderers.Add("TextBox", new GridTextBoxCellRenderer());
            CellRenderers.Add("ComboBox", new GridComboBoxCellRenderer());
            UnboundRowCellRenderers.Add("UnboundRow", new GridUnboundRowCellRenderer());
            TableControl.CellBeginEdit += OnCellBeginEdit;
            TableControl.CellValidating += OnCellValidating;
            TableControl.CellEndEdit += OnCellEndEdit;
            TableControl.CurrentCellChanged += (sender, e) => { if (TableControl.CurrentCell?.RowIndex != rowInEdit) ValidateRow(true); };
            TableControl.CellFormatting += OnCellFormatting;
            TableControl.UserDeletingRow += OnUserDeletingRow;
            TableControl.UserDeletedRow += OnUserDeletedRow;
            TableControl.DataError += (sender, e) => e.ThrowException = false;
            Controls.Add(TableControl);
        }

        public TableControl TableControl { get; }

        public Columns Columns { get; }

        public UnboundRows UnboundRows { get; }

        public ICollectionViewAdv View { get; }

        public GridCellRendererCollection CellRenderers { get; } = new GridCellRendererCollection();

        public GridCellRendererCollection UnboundRowCellRenderers { get; } = new GridCellRendererCollection();

        public DataGridStyle Style { get; } = new DataGridStyle();

        /// <summary>
        /// The rows' items: a list, a BindingSource or an IListSource. A source that reports its changes
        /// (IBindingList, BindingSource) is shown again when it changes; any other after View.Refresh().
        /// </summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (notifyingSource != null)
                    notifyingSource.ListChanged -= OnSourceListChanged;
                dataSource = value;
                notifyingSource = DataGridHelper.GetList(value) as IBindingList;
                if (notifyingSource != null)
                    notifyingSource.ListChanged += OnSourceListChanged;
                RefreshRows();
            }
        }

        public bool AllowDeleting
        {
            get => TableControl.AllowUserToDeleteRows;
            set => TableControl.AllowUserToDeleteRows = value;
        }

        public bool ShowRowHeader
        {
            get => TableControl.RowHeadersVisible;
            set => TableControl.RowHeadersVisible = value;
        }

        public double RowHeaderWidth
        {
            get => TableControl.RowHeadersWidth;
            set => TableControl.RowHeadersWidth = Math.Max(4, (int)value);
        }

        /// <summary>
        /// SingleClick starts editing when a cell is entered; DoubleClick on a double click, F2 or typing.
        /// </summary>
        public EditMode EditMode
        {
            get => TableControl.EditMode == DataGridViewEditMode.EditOnEnter ? EditMode.SingleClick : EditMode.DoubleClick;
            set => TableControl.EditMode = value == EditMode.SingleClick ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
        }

        public AutoSizeColumnsMode AutoSizeColumnsMode
        {
            get => autoSizeColumnsMode;
            set { autoSizeColumnsMode = value; ApplyColumnSizes(); }
        }

        public string AddNewRowText { get; set; }

        public bool AllowSorting { get; set; }

        public bool AutoGenerateColumns { get; set; }

        public AutoGenerateColumnsMode AutoGenerateColumnsMode { get; set; }

        public AutoGenerateColumnsModeForCustomType AutoGenerateColumnsModeForCustomType { get; set; }

        public LiveDataUpdateMode LiveDataUpdateMode { get; set; }

        public bool NotifyEventsToParentDataGrid { get; set; }

        public bool ShowErrorIcon { get; set; }

        public bool ShowRowHeaderErrorIcon { get; set; }

        public event QueryUnboundRowInfoHandler QueryUnboundRowInfo;

        public event CurrentCellValidatingEventHandler CurrentCellValidating;

        public event CurrentCellValidatedEventHandler CurrentCellValidated;

        public event RowValidatingEventHandler RowValidating;

        public event RowValidatedEventHandler RowValidated;


        /// <summary>
        /// The item whose edit View.CommitEdit() commits.
        /// </summary>
        internal object EditingItem { get; set; }

        internal void RebuildColumns()
        {
            rowInEdit = -1;
            TableControl.Rows.Clear();
            TableControl.Columns.Clear();
            foreach (GridColumn column in Columns)
            {
                DataGridViewColumn viewColumn = column.CreateViewColumn();
                viewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Grid = this;
                column.ViewColumn = viewColumn;
                TableControl.Columns.Add(viewColumn);
                column.Apply();
            }
            RefreshRows();
        }

        internal void ApplyColumnSizes()
        {
            TableControl.AutoSizeColumnsMode = autoSizeColumnsMode switch
            {
                AutoSizeColumnsMode.AllCells => DataGridViewAutoSizeColumnsMode.AllCells,
                AutoSizeColumnsMode.AllCellsExceptHeader => DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader,
                AutoSizeColumnsMode.ColumnHeader => DataGridViewAutoSizeColumnsMode.ColumnHeader,
                AutoSizeColumnsMode.Fill => DataGridViewAutoSizeColumnsMode.Fill,
                _ => DataGridViewAutoSizeColumnsMode.None,
            };
            GridColumn last = Columns.LastOrDefault(c => c.Visible);
            foreach (GridColumn column in Columns)
            {
                AutoSizeColumnsMode mode = column.AutoSizeColumnsMode;
                if (mode == AutoSizeColumnsMode.NotSet && autoSizeColumnsMode == AutoSizeColumnsMode.LastColumnFill && column == last)
                    mode = AutoSizeColumnsMode.Fill;
                if (column.ViewColumn != null)
                    column.ViewColumn.AutoSizeMode = mode switch
                    {
                        AutoSizeColumnsMode.None => DataGridViewAutoSizeColumnMode.None,
                        AutoSizeColumnsMode.AllCells => DataGridViewAutoSizeColumnMode.AllCells,
                        AutoSizeColumnsMode.AllCellsExceptHeader => DataGridViewAutoSizeColumnMode.AllCellsExceptHeader,
                        AutoSizeColumnsMode.ColumnHeader => DataGridViewAutoSizeColumnMode.ColumnHeader,
                        AutoSizeColumnsMode.Fill or AutoSizeColumnsMode.LastColumnFill => DataGridViewAutoSizeColumnMode.Fill,
                        _ => DataGridViewAutoSizeColumnMode.NotSet,
                    };
            }
        }

        /// <summary>
        /// Shows the data source's items and the unbound rows again: rebuilds the table's rows when their
        /// number or kind changed, else fills the existing ones.
        /// </summary>
        internal void RefreshRows()
        {
            if (refreshing)
                return;
            refreshing = true;
            try
            {
                DataGridView table = TableControl;
                if (table.IsCurrentCellInEditMode && !validatingCell)
                    table.EndEdit();
                var tags = new List<object>(UnboundRows.Where(r => r.Position == VerticalPosition.Top));
                if (DataGridHelper.GetList(dataSource) is IEnumerable items)
                    tags.AddRange(items.Cast<object>());
                tags.AddRange(UnboundRows.Where(r => r.Position == VerticalPosition.Bottom));
                bool rebuild = table.Rows.Count != tags.Count;
                for (int i = 0; !rebuild && i < tags.Count; i++)
                    rebuild = (table.Rows[i].Tag is GridUnboundRow) != (tags[i] is GridUnboundRow);
                if (rebuild)
                {
                    rowInEdit = -1;
                    table.Rows.Clear();
                    if (table.Columns.Count == 0)
                        return;
                    foreach (object tag in tags)
                    {
                        if (tag is GridUnboundRow)
                        {
                            var row = new DataGridViewRow { ReadOnly = true };
                            foreach (DataGridViewColumn _ in table.Columns)
                                row.Cells.Add(new DataGridViewTextBoxCell());
                            table.Rows.Add(row);
                        }
                        else
                            table.Rows.Add();
                    }
                }
                for (int i = 0; i < tags.Count; i++)
                {
                    table.Rows[i].Tag = tags[i];
                    FillRow(i);
                }
            }
            finally
            {
                refreshing = false;
            }
        }

        private void FillRow(int rowIndex)
        {
            DataGridViewRow row = TableControl.Rows[rowIndex];
            for (int c = 0; c < Columns.Count && c < row.Cells.Count; c++)
            {
                GridColumn column = Columns[c];
                if (row.Tag is GridUnboundRow)
                {
                    if (!column.Visible)
                        continue;
                    var args = new QueryUnboundRowInfoArgs(UnboundActions.QueryData, new RowColumnIndex(rowIndex, c));
                    QueryUnboundRowInfo?.Invoke(this, args);
                    row.Cells[c].Value = args.Handled ? DataGridHelper.GetText(args.Value) : null;
                }
                else if (column is GridComboBoxColumn comboColumn && row.Cells[c] is DataGridViewComboBoxCell comboCell)
                    FillComboCell(comboCell, comboColumn, row.Tag);
                else
                    row.Cells[c].Value = DataGridHelper.GetText(DataGridHelper.GetValue(row.Tag, column.MappingName));
            }
        }

        /// <summary>
        /// Lists the row's entries in the cell (their values in its Tag) and selects the item's value; a
        /// value missing from the list is added so that it still shows.
        /// </summary>
        private static void FillComboCell(DataGridViewComboBoxCell cell, GridComboBoxColumn column, object record)
        {
            object value = DataGridHelper.GetValue(record, column.MappingName);
            var values = new List<object>();
            cell.Items.Clear();
            foreach (object entry in column.GetList(record))
            {
                values.Add(DataGridHelper.GetValue(entry, column.ValueMember));
                cell.Items.Add(DataGridHelper.GetText(DataGridHelper.GetValue(entry, column.DisplayMember)));
            }
            int index = values.FindIndex(v => Equals(v, value));
            if (index < 0 && value != null)
            {
                values.Add(value);
                cell.Items.Add(column.GetDisplayText(value));
                index = values.Count - 1;
            }
            cell.Tag = values;
            cell.Value = index < 0 ? null : cell.Items[index];
        }

        private void OnSourceListChanged(object sender, ListChangedEventArgs e) => RefreshRows();

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            object item = TableControl.Rows[e.RowIndex].Tag;
            GridColumn column = Columns[e.ColumnIndex];
            if (item == null || item is GridUnboundRow || !column.AllowEditing || !DataGridHelper.CanWrite(item, column.MappingName))
            {
                e.Cancel = true;
                return;
            }
            if (column is GridComboBoxColumn comboColumn && TableControl[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell comboCell)
                FillComboCell(comboCell, comboColumn, item);
            EditingItem = item;
            rowInEdit = e.RowIndex;
        }

        /// <summary>
        /// Reads the edited value, and lets CurrentCellValidating accept or refuse a changed one.
        /// </summary>
        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            pendingEdit = null;
            object item = TableControl.Rows[e.RowIndex].Tag;
            if (!TableControl.IsCurrentCellInEditMode || item == null || item is GridUnboundRow)
                return;
            GridColumn column = Columns[e.ColumnIndex];
            object newValue;
            if (column is GridComboBoxColumn)
            {
                var cell = (DataGridViewComboBoxCell)TableControl[e.ColumnIndex, e.RowIndex];
                int index = TableControl.EditingControl is ComboBox box ? box.SelectedIndex : cell.Items.IndexOf(e.FormattedValue);
                if (!(cell.Tag is List<object> values) || index < 0 || index >= values.Count)
                    return;
                newValue = values[index];
            }
            else
            {
                try
                {
                    newValue = DataGridHelper.Parse(e.FormattedValue as string, DataGridHelper.GetValueType(item, column.MappingName));
                }
                catch (Exception)
                {
                    return;
                }
            }
            object oldValue = DataGridHelper.GetValue(item, column.MappingName);
            if (Equals(newValue, oldValue))
                return;
            var args = new CurrentCellValidatingEventArgs(column, item, newValue);
            validatingCell = true;
            try
            {
                CurrentCellValidating?.Invoke(this, args);
            }
            finally
            {
                validatingCell = false;
            }
            if (args.IsValid)
                pendingEdit = (item, column, newValue);
        }

        /// <summary>
        /// Writes an accepted edit to the item and shows the row from the item, which undoes a refused
        /// one; then raises CurrentCellValidated.
        /// </summary>
        private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var edit = pendingEdit;
            pendingEdit = null;
            if (edit != null)
                DataGridHelper.SetValue(edit.Value.Item, edit.Value.Column.MappingName, edit.Value.Value);
            if (e.RowIndex < TableControl.Rows.Count)
                FillRow(e.RowIndex);
            if (edit != null)
            {
                for (int i = 0; i < TableControl.Rows.Count; i++)
                    if (TableControl.Rows[i].Tag is GridUnboundRow)
                        FillRow(i);
                CurrentCellValidated?.Invoke(this, new CurrentCellValidatedEventArgs(edit.Value.Column, edit.Value.Item));
            }
        }

        /// <summary>
        /// Raises RowValidating for the row in edit; a refused row stays in edit and, when moveBack is set,
        /// gets the current cell back. An accepted one ends its edit and raises RowValidated.
        /// </summary>
        private void ValidateRow(bool moveBack)
        {
            int rowIndex = rowInEdit;
            if (rowIndex < 0 || rowIndex >= TableControl.Rows.Count)
                return;
            object item = TableControl.Rows[rowIndex].Tag;
            var args = new RowValidatingEventArgs(item, rowIndex);
            RowValidating?.Invoke(this, args);
            if (!args.IsValid)
            {
                if (moveBack && IsHandleCreated)
                    BeginInvoke(new Action(() =>
                    {
                        if (rowIndex < TableControl.Rows.Count && TableControl.CurrentCell is DataGridViewCell cell && cell.RowIndex != rowIndex)
                            TableControl.CurrentCell = TableControl[cell.ColumnIndex, rowIndex];
                    }));
                return;
            }
            rowInEdit = -1;
            EditingItem = null;
            RowValidated?.Invoke(this, new RowValidatedEventArgs(item, rowIndex));
        }

        protected override void OnLeave(EventArgs e)
        {
            ValidateRow(false);
            base.OnLeave(e);
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= Columns.Count)
                return;
            GridColumn column = Columns[e.ColumnIndex];
            bool unbound = TableControl.Rows[e.RowIndex].Tag is GridUnboundRow;
            CellStyleInfo source = unbound ? Style.UnboundRowStyle : column.CellStyle;
            var style = new CellStyleInfo
            {
                BackColor = source.BackColor,
                TextColor = source.TextColor,
                HorizontalAlignment = source.HorizontalAlignment,
                TextMargins = source.TextMargins,
                Borders = source.Borders,
            };
            GridCellRendererBase renderer = unbound ? UnboundRowCellRenderers.Find("UnboundRow") : CellRenderers.Find(column.CellType);
            renderer?.Render(DataGridHelper.GetText(e.Value), style, column, new RowColumnIndex(e.RowIndex, e.ColumnIndex));
            if (!style.BackColor.IsEmpty)
                e.CellStyle.BackColor = style.BackColor;
            if (!style.TextColor.IsEmpty)
                e.CellStyle.ForeColor = style.TextColor;
            e.CellStyle.Alignment = style.HorizontalAlignment switch
            {
                HorizontalAlignment.Center => DataGridViewContentAlignment.MiddleCenter,
                HorizontalAlignment.Right => DataGridViewContentAlignment.MiddleRight,
                _ => DataGridViewContentAlignment.MiddleLeft,
            };
            if (style.TextMargins != Padding.Empty)
                e.CellStyle.Padding = style.TextMargins;
        }

        private void OnUserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            object item = e.Row.Tag;
            e.Cancel = item == null || item is GridUnboundRow;
        }

        /// <summary>
        /// Removes the deleted row's item from the data source.
        /// </summary>
        private void OnUserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            rowInEdit = -1;
            if (EditingItem == e.Row.Tag)
                EditingItem = null;
            (DataGridHelper.GetList(dataSource) as IList)?.Remove(e.Row.Tag);
            RefreshRows();
        }

        private sealed class CollectionView : ICollectionViewAdv
        {
            private readonly SfDataGrid grid;

            public CollectionView(SfDataGrid grid) => this.grid = grid;

            public bool IsEditingItem => grid.EditingItem != null;

            public void CommitEdit() => grid.EditingItem = null;

            public void Refresh() => grid.RefreshRows();
        }
    }
}
