/*
 * Lets the user edit the sub-sequences of one sequence in a Syncfusion data grid. On load, each
 * sub-sequence whose seqId names a configured sequence is copied through a JSON round trip into a
 * BindingList. That list feeds a BindingSource, which in turn feeds the grid. Load also sets up a
 * multi-column combo, the offset and seqId drop-down columns, a bottom unbound row, and start/end
 * time columns and a label that show only when the sequence's startTimeEnabled is true. Nearly
 * every step goes through one-line static helpers, each wrapping one property access, call or
 * event subscription. The static constructor stores their addresses as function pointers in nint
 * tables. Load reads sequence first, so it must be set before the form loads, and it sets isLoaded
 * only after every other step has returned.
 */
using SubSequenceModel = Telnenor.CustomSequences.SubSequence;
using SubSequenceCollection = System.ComponentModel.BindingList<Telnenor.CustomSequences.SubSequence>;
using CustomForm = Telnenor.FormKDAddCustom.CustomSequenceForm;
using SequenceModel = Telnenor.Sequences.Sequence;
using SfForm = Syncfusion.WinForms.Controls.SfForm;

namespace Telnenor.FormKDAddCustom
{
    internal partial class CustomSequenceForm : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Holds no value of its own from the constructor; it stays null until the code that opens
        /// the window assigns it.
        /// </summary>
        internal Syncfusion.WinForms.Controls.SfForm ownerForm;
        internal Syncfusion.Windows.Forms.Edit.EditControl editControl;
        /// <summary>
        /// The sequence being edited. Load reads its sub-sequences, id and startTimeEnabled, and
        /// dereferences it with no null check.
        /// </summary>
        internal SequenceModel sequence;
        /// <summary>
        /// A fresh sub-sequence built in Load from the sequence's id, with offset "00:00". It is
        /// kept apart from the grid rows in subSequences.
        /// </summary>
        internal SubSequenceModel subSequence;
        /// <summary>
        /// The grid's rows: JSON copies of the sequence's own sub-sequences. Rows can be edited
        /// without touching the originals until they are written back.
        /// </summary>
        internal SubSequenceCollection subSequences;
        /// <summary>
        /// Becomes true only as the final statement of Load. If any earlier step throws, it stays
        /// false.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// The container the form designer uses for components that need disposing along with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericUpDown;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dataGrid;
        private System.Windows.Forms.BindingSource gridBindingSource;
        private System.Windows.Forms.BindingSource comboBindingSource;
        private Syncfusion.Windows.Forms.Tools.MultiColumnComboBox multiColumnComboBox;
        private System.Windows.Forms.Label label;
        /// <summary>
        /// Holds two function pointers: slot 0 is delegate*&lt;SfForm, void&gt; and slot 1 is
        /// delegate*&lt;CustomSequenceForm, void&gt;. A caller must cast each slot back to exactly
        /// that signature before invoking it.
        /// </summary>
        private static nint[] formConstructorTable;
        private static SequenceModel.StatementsPart? unusedStatementsPart;
        private static int? unusedNullableInt1;
        /// <summary>
        /// Holds 85 function pointers (slots 0 to 84), one for each helper that Load calls, in the
        /// order InitializeFormLoadTable assigns them.
        /// </summary>
        private static nint[] formLoadTable;
        private static nint[] unfilledPlacementTable;
        private static nint[] numericHandlerTable;
        private static int? unusedNullableInt2;
        private static nint[] updateViewTable;
        private static nint[] unboundRowInfoTable;
        private static nint[] getCodeTable;
        private static System.DateTime? unusedNullableDate1;
        private static System.DateTime unusedDate1;
        private static nint[] finalWordTable;
        private static nint[] initializeComponentTable;
        private static nint[] unusedTable1;
        private static nint[] unusedTable2;
        private static nint[] unusedTable3;
        private static nint[] unusedTable4;
        private static Syncfusion.WinForms.GridCommon.ScrollAxis.RowColumnIndex unusedRowColumnIndex;
        private static nint[] unusedTable5;
        private static System.DateTime? unusedNullableDate2;
        private static long? unusedNullableLong;
        private static System.DateTime unusedDate2;
        private static System.TimeSpan? unusedNullableTimeSpan;
        private static System.TimeSpan unusedTimeSpan;
        private static nint[] unusedTable6;
        private static nint[] unusedTable7;
        private static nint[] unusedTable8;
        private static nint[] unusedTable9;
        private static nint[] unusedTable10;
        /// <summary>
        /// Filled by InitializePlacementTable during the static constructor, like the other tables.
        /// </summary>
        private static nint[] placementTable;
        private static nint[] queryCellInfoTable;
        private static nint[] rowValidatingTable;
        private static nint[] cellValidatingTable;
        private static nint[] listChangedTable;
        private static nint[] selectionCommittedTable;
        private static nint[] cellValidatedTable;
        private static nint[] gridHelperTable;
        private static nint[] editorHelperTable;
        private static nint[] disposeTable;
        private static nint[] selectionTable;
        private static nint[] saveTable;

        /// <summary>
        /// Takes the form as an explicit parameter so its address fits the
        /// delegate*&lt;CustomSequenceForm, void&gt; signature in slot 1 of formConstructorTable.
        /// </summary>
        private static void CallInitializeComponent(CustomSequenceForm form) => form.InitializeComponent();

        /// <summary>
        /// The base step of the constructor table (slot 0). The base constructor has already run,
        /// so there is nothing left for it to do.
        /// </summary>
        private static void BaseConstructorStep(SfForm form)
        {
        }

        /// <summary>
        /// Runs the constructor table in order: the base step, then InitializeComponent. The
        /// opener sets ownerForm, editControl and sequence afterwards.
        /// </summary>
        public CustomSequenceForm()
        {
            BaseConstructorStep(this);
            // Load uses dataGrid, multiColumnComboBox and both binding sources with no null
            // checks, so they must already be set when the form's Load event fires.
            InitializeComponent();
        }

        /// <summary>
        /// The static constructor runs each initializer once, before first use of the type.
        /// InitializeFormConstructorTable comes last, so the function tables are only filled after
        /// every other initializer has returned.
        /// </summary>
        static CustomSequenceForm()
        {
            // Each initializer only assigns a static array. If any of them throws, the runtime
            // wraps the failure in a TypeInitializationException, and every later use of the type
            // fails the same way.
            InitializeFormLoadTable();
            InitSelectionTable();
            InitializeNumericHandlerTable();
            InitUpdateViewTable();
            InitializeUnboundRowHelpers();
            InitializeCodeHelpers();
            InitializeFinalWordHelpers();
            InitializeComponentTable();
            InitCellValidatingTable();
            InitListChangedTable();
            InitSelectionCommittedTable();
            InitCellValidatedTable();
            InitializeGridHelpers();
            InitializeRowValidatingTable();
            InitializeEditorHelpers();
            InitializeQueryCellInfoTable();
            InitializePlacementTable();
            InitializeDisposeTable();
            InitializeFormConstructorTable();
        }

        /// <summary>
        /// This method needs an unsafe context, because taking the address of a static method with
        /// &amp; and casting to delegate* is only allowed in unsafe code. Only static methods can
        /// be placed here; instance methods are reached through static wrappers such as
        /// CallInitializeComponent.
        /// </summary>
        private static unsafe void InitializeFormConstructorTable()
        {
            // Casting a function pointer to nint erases its signature. Invoking a slot through any
            // signature other than the one used here has no defined behaviour.
            formConstructorTable
            =
            new
            nint[]
            {
                (nint)
                (
                delegate*<SfForm,
                void>)
                (
                &BaseConstructorStep),
                (nint)
                (
                delegate*<CustomSequenceForm,
                    void>)
                    (
                    &CallInitializeComponent)
            };
        }
        /// <summary>
        /// This returns the shared list itself, not a copy. Writes through FormLoadRemoveName or
        /// any other table's set, insert or remove helper change it for every other reader.
        /// </summary>
        private static System.Collections.Generic.List<string> FormLoadGetNameList() => Globals.Current.strings;
        /// <summary>
        /// Returns list.Count, exactly as FormLoadGetNameTotal does, so the two helpers are
        /// interchangeable.
        /// </summary>
        private static int FormLoadGetNameCount(System.Collections.Generic.List<string> list) => list.Count;
        private static int FormLoadGetNameTotal(System.Collections.Generic.List<string> list) => list.Count;
        /// <summary>
        /// RemoveAt shifts later items down by one. For example, in a 3-item list, removing index 1
        /// moves the old index 2 to index 1. An index below 0 or at or above Count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void FormLoadRemoveName(System.Collections.Generic.List<string> list, int index) => list.RemoveAt(index);
        /// <summary>
        /// Returns the field as it stands, which is null if the opener has not assigned it yet.
        /// </summary>
        private static SequenceModel GetSequence(CustomSequenceForm form) => form.sequence;
        /// <summary>
        /// Returns the sequence's own list, not a copy. Load only reads it and adds copies
        /// elsewhere, so loading leaves the list unchanged.
        /// </summary>
        private static SubSequenceCollection GetSubSequences(SequenceModel sequence) => sequence.subSequences;
        private static SubSequenceModel GetSubSequence(CustomSequenceForm form) => form.subSequence;
        /// <summary>
        /// Boxes a one-element DateTime?[] holding the given date. For example, a date d gives an
        /// array of length 1 whose element 0 has HasValue true and Value d.
        /// </summary>
        private static object ToNullableDateArray(System.DateTime date)
        =>
            new System.DateTime?[]
            {
                date
            };
        /// <summary>
        /// Passes part through unchanged, so a null part reaches GetStatements as null.
        /// </summary>
        private static string GetStatements(SequenceModel sequence, SequenceModel.StatementsPart? part) => sequence.GetStatements(part);
        private static Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection GetCellRenderers(Syncfusion.WinForms.DataGrid.SfDataGrid grid) => grid.CellRenderers;
        /// <summary>
        /// Builds a new renderer on every call; Load calls it once and registers the result under
        /// the key "ComboBox".
        /// </summary>
        private static CustomSequenceForm.ComboBoxCellRenderer CreateComboBoxCellRenderer()
        =>
            new
            (
            );
        /// <summary>
        /// Stores the renderer through the collection's indexer, whereas AddRenderer calls Add on
        /// the same kind of collection.
        /// </summary>
        private static void SetRenderer(Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection renderers, string key, Syncfusion.WinForms.DataGrid.Renderers.IGridCellRenderer<Syncfusion.WinForms.DataGrid.TableControl> renderer) => renderers[key] = renderer;
        private static Syncfusion.WinForms.DataGrid.TableControl GetTableControl(Syncfusion.WinForms.DataGrid.SfDataGrid grid) => grid.TableControl;
        /// <summary>
        /// This reaches the horizontal scroll bar of the grid's table control so its height can be
        /// set through SetScrollBarHeight.
        /// </summary>
        private static Syncfusion.WinForms.Controls.ScrollProperties GetHorizontalScroll(Syncfusion.WinForms.Controls.SfScrollControl scrollControl) => scrollControl.HorizontalScroll;
        private static System.Windows.Forms.Control GetScrollBar(Syncfusion.WinForms.Controls.ScrollProperties scrollProperties) => scrollProperties.ScrollBar;
        /// <summary>
        /// Sets the Height of whatever control GetScrollBar returned. Chaining GetTableControl,
        /// then GetHorizontalScroll, then GetScrollBar, then this helper resizes the grid's
        /// horizontal scroll bar.
        /// </summary>
        private static void SetScrollBarHeight(System.Windows.Forms.Control control, int height) => control.Height = height;
        /// <summary>
        /// These wrappers let the instance methods PlaceNumericUpDown and UpdateView be stored as
        /// static function pointers in formLoadTable slots 15 and 16.
        /// </summary>
        private static void CallPlaceNumericUpDown(CustomSequenceForm form) => form.PlaceNumericUpDown();
        private static void CallUpdateView(CustomSequenceForm form) => form.UpdateView();
        private static System.Windows.Forms.BindingSource GetComboBindingSource(CustomSequenceForm form) => form.comboBindingSource;
        /// <summary>
        /// Load assigns the data source before ValueMember "id" and DisplayMember "name", so the
        /// member names are resolved against the bound list.
        /// </summary>
        private static void SetComboDataSource(Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound comboBox, object dataSource) => comboBox.DataSource = dataSource;
        private static void SetComboValueMember(Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound comboBox, string member) => comboBox.ValueMember = member;
        private static void SetComboDisplayMember(Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound comboBox, string member) => comboBox.DisplayMember = member;
        private static Syncfusion.Windows.Forms.Tools.GridListBox GetListBox(Syncfusion.Windows.Forms.Tools.MultiColumnComboBox comboBox) => comboBox.ListBox;
        private static Syncfusion.Windows.Forms.Grid.GridControl GetListGridForStyle(Syncfusion.Windows.Forms.Grid.GridListControl listControl) => listControl.Grid;
        private static void SetGridVisualStyles(Syncfusion.Windows.Forms.Grid.GridControl grid, Syncfusion.Windows.Forms.GridVisualStyles style) => grid.GridVisualStyles = style;
        private static System.Windows.Forms.ListControl GetListControl(Syncfusion.Windows.Forms.Tools.ComboBoxBase comboBox) => comboBox.ListControl;
        private static Syncfusion.Windows.Forms.Grid.GridModel GetModel(Syncfusion.Windows.Forms.Grid.GridControlBase grid) => grid.Model;
        /// <summary>
        /// Each call adds one more subscription. Calling it twice with the same handler makes that
        /// handler run twice for each QueryCellInfo event.
        /// </summary>
        private static void AddQueryCellInfoHandler(Syncfusion.Windows.Forms.Grid.GridModel model, Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventHandler handler) => model.QueryCellInfo += handler;
        private static void SetHScrollBehavior(Syncfusion.Windows.Forms.Grid.GridControlBase grid, Syncfusion.Windows.Forms.Grid.GridScrollbarMode mode) => grid.HScrollBehavior = mode;
        private static Syncfusion.Windows.Forms.Grid.GridProperties GetGridProperties(Syncfusion.Windows.Forms.Grid.GridListControl listControl) => listControl.Properties;
        private static void SetButtons3D(Syncfusion.Windows.Forms.Grid.GridProperties properties, bool value) => properties.Buttons3D = value;
        /// <summary>
        /// Returns the same indexer as GetColWidthsForRead, and GetListGridForWidths matches
        /// GetListGridForStyle; the pairs differ only in the table slot they fill.
        /// </summary>
        private static Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer GetColWidthsForSet(Syncfusion.Windows.Forms.Grid.GridControl grid) => grid.ColWidths;
        private static void SetColWidth(Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer colWidths,
            int column,
            int width)
        =>
            colWidths[column] = width;
        private static int GetDropDownWidth(Syncfusion.Windows.Forms.Tools.ComboDropDown comboBox) => comboBox.DropDownWidth;
        private static Syncfusion.Windows.Forms.Grid.GridControl GetListGridForWidths(Syncfusion.Windows.Forms.Grid.GridListControl listControl) => listControl.Grid;
        private static Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer GetColWidthsForRead(Syncfusion.Windows.Forms.Grid.GridControl grid) => grid.ColWidths;
        /// <summary>
        /// Reads the current width of one column. Together with GetDropDownWidth, it lets a caller
        /// compare column widths against the drop-down's width.
        /// </summary>
        private static int GetColWidth(Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer colWidths, int column) => colWidths[column];
        private static void SetAutoSizeColumns(Syncfusion.Windows.Forms.Grid.GridListControl listControl, bool value) => listControl.AutoSizeColumns = value;
        private static int GetColCount(Syncfusion.Windows.Forms.Grid.GridControl grid) => grid.ColCount;
        private static Syncfusion.Windows.Forms.Grid.GridColHiddenCollection GetColHiddenEntries(Syncfusion.Windows.Forms.Grid.GridControl grid) => grid.ColHiddenEntries;
        /// <summary>
        /// Creates a hidden-column entry for one column index; it has no effect until AddColHidden
        /// puts it into a grid's ColHiddenEntries.
        /// </summary>
        private static Syncfusion.Windows.Forms.Grid.GridColHidden CreateColHidden(int column) => new(column);
        /// <summary>
        /// Returns the index that Add reports for the new entry.
        /// </summary>
        private static int AddColHidden(Syncfusion.Windows.Forms.Grid.GridColHiddenCollection entries, Syncfusion.Windows.Forms.Grid.GridColHidden entry) => entries.Add(entry);
        /// <summary>
        /// Load passes null here so the combo opens with no item selected.
        /// </summary>
        private static void SetComboSelectedItem(Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound comboBox, object item) => comboBox.SelectedItem = item;
        /// <summary>
        /// Creates an empty BindingList. Because a BindingList raises ListChanged on adds and
        /// removals, the grid's BindingSource sees rows that are added later.
        /// </summary>
        private static SubSequenceCollection CreateSubSequenceCollection()
        =>
            new();
        private static SubSequenceCollection GetFormSubSequences(CustomSequenceForm form) => form.subSequences;
        /// <summary>
        /// Load passes this selector to SelectIds to map each configured sequence to its id.
        /// </summary>
        private static System.Func<SequenceModel, int> GetCachedIdSelector() => Lambdas.SequenceIdSelector;
        /// <summary>
        /// The projection is deferred: the selector runs only when the result is enumerated, which
        /// ToIdList does.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<int> SelectIds(System.Collections.Generic.IEnumerable<SequenceModel> sequences, System.Func<SequenceModel, int> selector)
        =>
            System
            .Linq
            .Enumerable
            .Select
            (sequences, selector);
        /// <summary>
        /// Materializes the ids once, so every ContainsId check in Load's loop searches the same
        /// fixed list instead of re-running the selector.
        /// </summary>
        private static System.Collections.Generic.List<int> ToIdList(System.Collections.Generic.IEnumerable<int> ids) => System.Linq.Enumerable.ToList(ids);
        /// <summary>
        /// GetRowSeqId, GetCopySeqId and ReadSeqId all read the same seqId field; they differ only
        /// in the table slot they fill.
        /// </summary>
        private static int? GetRowSeqId(SubSequenceModel subSequence) => subSequence.seqId;
        /// <summary>
        /// The ref parameter matches the delegate*&lt;ref int?, int, int&gt; signature in slot 48.
        /// Examples: null with default 0 gives 0, and 7 gives 7.
        /// </summary>
        private static int GetValueOrDefault(ref int? value, int defaultValue)
        =>
            value.GetValueOrDefault
            (defaultValue);
        /// <summary>
        /// List.Contains is a linear search, so each check costs time in proportion to the number
        /// of configured sequences.
        /// </summary>
        private static bool ContainsId(System.Collections.Generic.List<int> ids, int id)
        =>
        ids
        .Contains
        (
        id
        );
        private static int? GetCopySeqId(SubSequenceModel subSequence) => subSequence.seqId;
        /// <summary>
        /// Goes through the seqId member on every call. Load relies on this to reassign a copy's
        /// own value.
        /// </summary>
        private static void SetSeqId(SubSequenceModel subSequence, int? id) => subSequence.seqId = id;
        private static int? ReadSeqId(SubSequenceModel subSequence) => subSequence.seqId;
        private static int ReadSequenceId(SequenceModel sequence) => sequence.id;
        /// <summary>
        /// Returns 0 for null; otherwise returns the stored value, for example 4 for 4.
        /// </summary>
        private static int GetValueOrZero(ref int? value)
        =>
            value.GetValueOrDefault
            (
            );
        /// <summary>
        /// Like GetValueOrZero, it takes the nullable by ref to match its delegate* signature in
        /// formLoadTable.
        /// </summary>
        private static bool HasValue(ref System.Int32? value)
        =>
        value
        .
        HasValue
        ;
        private static bool IsValid(SubSequenceModel subSequence) => subSequence.isValid;
        /// <summary>
        /// SerializeRow and DeserializeSubSequence together make a deep copy. Serializing and
        /// reading back gives a new SubSequence instance, so editing the copy leaves the source
        /// unchanged. Only members that Json.NET serializes survive this round trip.
        /// </summary>
        private static string SerializeRow(object value)
        =>
            Newtonsoft
            .Json
            .JsonConvert
            .SerializeObject
            (value
            );
        /// <summary>
        /// Json.NET returns null for the JSON text "null" and throws a JsonReaderException on
        /// malformed text. In Load, the input always comes from SerializeRow on a non-null row.
        /// </summary>
        private static SubSequenceModel DeserializeSubSequence(string json)
        =>
            Newtonsoft
            .Json
            .JsonConvert
            .DeserializeObject<SubSequenceModel>
            (json);
        /// <summary>
        /// Does the same work as SerializeRow and occupies its own table slot (58).
        /// </summary>
        private static string SerializeToJson(object value)
        =>
            Newtonsoft
            .Json
            .JsonConvert
            .SerializeObject
            (
            value);
        private static System.Windows.Forms.BindingSource GetGridBindingSource(CustomSequenceForm form) => form.gridBindingSource;
        /// <summary>
        /// Load sets the BindingSource's data source before handing the BindingSource to the grid,
        /// so the grid's first binding already sees the copied rows.
        /// </summary>
        private static void SetBindingSourceDataSource(System.Windows.Forms.BindingSource bindingSource, object dataSource) => bindingSource.DataSource = dataSource;
        private static void SetGridDataSource(Syncfusion.WinForms.DataGrid.SfDataGrid grid, object dataSource) => grid.DataSource = dataSource;
        private static Syncfusion.WinForms.DataGrid.GridColumn GetColumn(Syncfusion.WinForms.DataGrid.Columns columns, string mappingName) => columns[mappingName];
        /// <summary>
        /// Returns the static offsets list shared by every SubSequence, so Load binds the offset
        /// column to that same list object.
        /// </summary>
        private static System.Collections.Generic.List<string> GetOffsets() => SubSequenceModel.offsets;
        private static void SetColumnDataSource(Syncfusion.WinForms.DataGrid.GridComboBoxColumn column, object dataSource) => column.DataSource = dataSource;
        private static Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection GetUnboundRowCellRenderers(Syncfusion.WinForms.DataGrid.SfDataGrid grid) => grid.UnboundRowCellRenderers;
        /// <summary>
        /// Load removes the "UnboundRow" key before adding its own renderer, so Add never meets an
        /// existing entry under that key.
        /// </summary>
        private static void RemoveRenderer(Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection renderers, string key) => renderers.Remove(key);
        private static CustomSequenceForm.UnboundRowCellRenderer CreateUnboundRowCellRenderer() => new();
        /// <summary>
        /// Uses Add, unlike SetRenderer's indexer assignment. This is why Load calls RemoveRenderer
        /// for the key first.
        /// </summary>
        private static void AddRenderer(Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection renderers,
            string key,
            Syncfusion.WinForms.DataGrid.Renderers.IGridCellRenderer<Syncfusion.WinForms.DataGrid.TableControl> renderer)
        =>
            renderers.Add(key, renderer);
        /// <summary>
        /// Creates a new unbound row. Load configures it with ShowBelowSummary true and the Bottom
        /// position before adding it to the grid.
        /// </summary>
        private static Syncfusion.WinForms.DataGrid.GridUnboundRow CreateUnboundRow() => new();
        private static void SetShowBelowSummary(
            Syncfusion.WinForms.DataGrid.GridUnboundRow row,
            bool value)
        =>
            row.ShowBelowSummary = value;
        private static void SetRowPosition(Syncfusion.WinForms.DataGrid.GridUnboundRow row,
            Syncfusion.WinForms.DataGrid.Enums.VerticalPosition position)
        =>
            row.Position = position;
        private static Syncfusion.WinForms.DataGrid.UnboundRows GetUnboundRows(Syncfusion.WinForms.DataGrid.SfDataGrid grid) => grid.UnboundRows;
        /// <summary>
        /// Adds the row to the grid's UnboundRows; each call adds one more row, even if the same
        /// configuration is repeated.
        /// </summary>
        private static void AddUnboundRow(System.Collections.ObjectModel.Collection<Syncfusion.WinForms.DataGrid.GridUnboundRow> rows, Syncfusion.WinForms.DataGrid.GridUnboundRow row) => rows.Add(row);
        private static void SetColumnValueMember(Syncfusion.WinForms.DataGrid.GridComboBoxColumn column, string member) => column.ValueMember = member;
        private static void SetColumnDisplayMember(Syncfusion.WinForms.DataGrid.GridComboBoxColumn column,
            string member)
        =>
            column.DisplayMember = member;
        /// <summary>
        /// Reads the same id as ReadSequenceId; Load uses this one to build the seqId column's
        /// selector.
        /// </summary>
        private static int GetSelectorSequenceId(SequenceModel sequence) => sequence.id;
        /// <summary>
        /// The selector receives the current sequence's id and the very list the grid is bound to,
        /// so later row edits are visible to it.
        /// </summary>
        private static CustomSequenceForm.SequenceDataSourceSelector CreateSelector(int id, SubSequenceCollection subSequences) => new(id, subSequences);
        private static void SetDataSourceSelector(Syncfusion.WinForms.DataGrid.GridComboBoxColumn column, Syncfusion.WinForms.DataGrid.IDataSourceSelector selector) => column.IDataSourceSelector = selector;
        /// <summary>
        /// These three helpers and IsStartTimeEnabledForLabel all read the same startTimeEnabled
        /// flag. One flag value therefore drives both time columns and the label together.
        /// </summary>
        private static bool IsStartTimeEnabledForStartColumn(SequenceModel sequence) => sequence.startTimeEnabled;
        private static bool IsStartTimeEnabledForEndColumn(SequenceModel sequence) => sequence.startTimeEnabled;
        private static int GetHeight(System.Windows.Forms.Control control) => control.Height;
        private static void SetControlHeight(System.Windows.Forms.Control control, int height) => control.Height = height;
        private static bool IsStartTimeEnabledForLabel(SequenceModel sequence) => sequence.startTimeEnabled;
        /// <summary>
        /// Load passes startTimeEnabled here for the label, so the label is hidden whenever the
        /// flag is false.
        /// </summary>
        private static void SetVisible(System.Windows.Forms.Control control, bool visible) => control.Visible = visible;
        private static unsafe void InitializeFormLoadTable()
        {
            // Each slot from 0 to 84 is assigned exactly once below. A slot's number is its
            // position in this list, so inserting a helper in the middle would shift every later
            // slot.
            formLoadTable = new nint[85];
            formLoadTable[0] = (nint)(delegate*<System.Collections.Generic.List<string>>)&FormLoadGetNameList;
            formLoadTable[1] = (nint)(delegate*<System.Collections.Generic.List<string>, int>)&FormLoadGetNameCount;
            formLoadTable[2] = (nint)(delegate*<System.Collections.Generic.List<string>, int>)&FormLoadGetNameTotal;
            // Slot 3 changes the shared list from Globals.Current.strings that slot 0 returns, so
            // every other reader of that list sees the removal.
            formLoadTable[3] = (nint)(delegate*<System.Collections.Generic.List<string>, int, void>)&FormLoadRemoveName;
            formLoadTable[4] = (nint)(delegate*<CustomSequenceForm, SequenceModel>)&GetSequence;
            formLoadTable[5] = (nint)(delegate*<CustomSequenceForm, SubSequenceModel>)&GetSubSequence;
            formLoadTable[6] = (nint)(delegate*<System.DateTime, object>)&ToNullableDateArray;
            formLoadTable[7] = (nint)(delegate*<SequenceModel, SequenceModel.StatementsPart?, string>)&GetStatements;
            formLoadTable[8] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.SfDataGrid, Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection>)&GetCellRenderers;
            formLoadTable[9] = (nint)(delegate*<CustomSequenceForm.ComboBoxCellRenderer>)&CreateComboBoxCellRenderer;
            formLoadTable[10] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection, string, Syncfusion.WinForms.DataGrid.Renderers.IGridCellRenderer<Syncfusion.WinForms.DataGrid.TableControl>, void>)&SetRenderer;
            formLoadTable[11] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.SfDataGrid, Syncfusion.WinForms.DataGrid.TableControl>)&GetTableControl;
            formLoadTable[12] = (nint)(delegate*<Syncfusion.WinForms.Controls.SfScrollControl, Syncfusion.WinForms.Controls.ScrollProperties>)&GetHorizontalScroll;
            formLoadTable[13] = (nint)(delegate*<Syncfusion.WinForms.Controls.ScrollProperties, System.Windows.Forms.Control>)&GetScrollBar;
            formLoadTable[14] = (nint)(delegate*<System.Windows.Forms.Control, int, void>)&SetScrollBarHeight;
            formLoadTable[15] = (nint)(delegate*<CustomSequenceForm, void>)&CallPlaceNumericUpDown;
            formLoadTable[16] = (nint)(delegate*<CustomSequenceForm, void>)&CallUpdateView;
            formLoadTable[17] = (nint)(delegate*<CustomSequenceForm, System.Windows.Forms.BindingSource>)&GetComboBindingSource;
            formLoadTable[18] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound, object, void>)&SetComboDataSource;
            formLoadTable[19] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound, string, void>)&SetComboValueMember;
            formLoadTable[20] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound, string, void>)&SetComboDisplayMember;
            formLoadTable[21] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.MultiColumnComboBox, Syncfusion.Windows.Forms.Tools.GridListBox>)&GetListBox;
            formLoadTable[22] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridListControl, Syncfusion.Windows.Forms.Grid.GridControl>)&GetListGridForStyle;
            formLoadTable[23] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControl, Syncfusion.Windows.Forms.GridVisualStyles, void>)&SetGridVisualStyles;
            formLoadTable[24] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.ComboBoxBase, System.Windows.Forms.ListControl>)&GetListControl;
            formLoadTable[25] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControlBase, Syncfusion.Windows.Forms.Grid.GridModel>)&GetModel;
            formLoadTable[26] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridModel, Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventHandler, void>)&AddQueryCellInfoHandler;
            formLoadTable[27] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControlBase, Syncfusion.Windows.Forms.Grid.GridScrollbarMode, void>)&SetHScrollBehavior;
            formLoadTable[28] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridListControl, Syncfusion.Windows.Forms.Grid.GridProperties>)&GetGridProperties;
            formLoadTable[29] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridProperties, bool, void>)&SetButtons3D;
            formLoadTable[30] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControl, Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer>)&GetColWidthsForSet;
            formLoadTable[31] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer, int, int, void>)&SetColWidth;
            formLoadTable[32] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.ComboDropDown, int>)&GetDropDownWidth;
            formLoadTable[33] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridListControl, Syncfusion.Windows.Forms.Grid.GridControl>)&GetListGridForWidths;
            formLoadTable[34] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControl, Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer>)&GetColWidthsForRead;
            formLoadTable[35] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer, int, int>)&GetColWidth;
            formLoadTable[36] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridListControl, bool, void>)&SetAutoSizeColumns;
            formLoadTable[37] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControl, int>)&GetColCount;
            formLoadTable[38] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControl, Syncfusion.Windows.Forms.Grid.GridColHiddenCollection>)&GetColHiddenEntries;
            formLoadTable[39] = (nint)(delegate*<int, Syncfusion.Windows.Forms.Grid.GridColHidden>)&CreateColHidden;
            formLoadTable[40] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridColHiddenCollection, Syncfusion.Windows.Forms.Grid.GridColHidden, int>)&AddColHidden;
            formLoadTable[41] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound, object, void>)&SetComboSelectedItem;
            formLoadTable[42] = (nint)(delegate*<SubSequenceCollection>)&CreateSubSequenceCollection;
            formLoadTable[43] = (nint)(delegate*<CustomSequenceForm, SubSequenceCollection>)&GetFormSubSequences;
            formLoadTable[44] = (nint)(delegate*<System.Func<SequenceModel, int>>)&GetCachedIdSelector;
            formLoadTable[45] = (nint)(delegate*<System.Collections.Generic.IEnumerable<SequenceModel>, System.Func<SequenceModel, int>, System.Collections.Generic.IEnumerable<int>>)&SelectIds;
            formLoadTable[46] = (nint)(delegate*<System.Collections.Generic.IEnumerable<int>, System.Collections.Generic.List<int>>)&ToIdList;
            formLoadTable[47] = (nint)(delegate*<SubSequenceModel, int?>)&GetRowSeqId;
            // Slots 48, 53 and 54 take a ref int?, so a caller must pass a variable, not a
            // temporary value.
            formLoadTable[48] = (nint)(delegate*<ref int?, int, int>)&GetValueOrDefault;
            formLoadTable[49] = (nint)(delegate*<SubSequenceModel, int?>)&GetCopySeqId;
            formLoadTable[50] = (nint)(delegate*<SubSequenceModel, int?, void>)&SetSeqId;
            formLoadTable[51] = (nint)(delegate*<SubSequenceModel, int?>)&ReadSeqId;
            formLoadTable[52] = (nint)(delegate*<SequenceModel, int>)&ReadSequenceId;
            formLoadTable[53] = (nint)(delegate*<ref int?, int>)&GetValueOrZero;
            formLoadTable[54] = (nint)(delegate*<ref System.Int32?, bool>)&HasValue;
            formLoadTable[55] = (nint)(delegate*<SubSequenceModel, bool>)&IsValid;
            // Slots 56 and 57 together form the JSON deep copy that Load uses for each row.
            formLoadTable[56] = (nint)(delegate*<object, string>)&SerializeRow;
            formLoadTable[57] = (nint)(delegate*<string, SubSequenceModel>)&DeserializeSubSequence;
            formLoadTable[58] = (nint)(delegate*<object, string>)&SerializeToJson;
            formLoadTable[59] = (nint)(delegate*<CustomSequenceForm, System.Windows.Forms.BindingSource>)&GetGridBindingSource;
            formLoadTable[60] = (nint)(delegate*<System.Windows.Forms.BindingSource, object, void>)&SetBindingSourceDataSource;
            formLoadTable[61] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.SfDataGrid, object, void>)&SetGridDataSource;
            formLoadTable[62] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.Columns, string, Syncfusion.WinForms.DataGrid.GridColumn>)&GetColumn;
            formLoadTable[63] = (nint)(delegate*<System.Collections.Generic.List<string>>)&GetOffsets;
            formLoadTable[64] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridComboBoxColumn, object, void>)&SetColumnDataSource;
            formLoadTable[65] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.SfDataGrid, Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection>)&GetUnboundRowCellRenderers;
            formLoadTable[66] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection, string, void>)&RemoveRenderer;
            formLoadTable[67] = (nint)(delegate*<CustomSequenceForm.UnboundRowCellRenderer>)&CreateUnboundRowCellRenderer;
            formLoadTable[68] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection, string, Syncfusion.WinForms.DataGrid.Renderers.IGridCellRenderer<Syncfusion.WinForms.DataGrid.TableControl>, void>)&AddRenderer;
            formLoadTable[69] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridUnboundRow>)&CreateUnboundRow;
            formLoadTable[70] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridUnboundRow, bool, void>)&SetShowBelowSummary;
            formLoadTable[71] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridUnboundRow, Syncfusion.WinForms.DataGrid.Enums.VerticalPosition, void>)&SetRowPosition;
            formLoadTable[72] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.SfDataGrid, Syncfusion.WinForms.DataGrid.UnboundRows>)&GetUnboundRows;
            formLoadTable[73] = (nint)(delegate*<System.Collections.ObjectModel.Collection<Syncfusion.WinForms.DataGrid.GridUnboundRow>, Syncfusion.WinForms.DataGrid.GridUnboundRow, void>)&AddUnboundRow;
            formLoadTable[74] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridComboBoxColumn, string, void>)&SetColumnValueMember;
            formLoadTable[75] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridComboBoxColumn, string, void>)&SetColumnDisplayMember;
            formLoadTable[76] = (nint)(delegate*<SequenceModel, int>)&GetSelectorSequenceId;
            formLoadTable[77] = (nint)(delegate*<int, SubSequenceCollection, CustomSequenceForm.SequenceDataSourceSelector>)&CreateSelector;
            formLoadTable[78] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridComboBoxColumn, Syncfusion.WinForms.DataGrid.IDataSourceSelector, void>)&SetDataSourceSelector;
            formLoadTable[79] = (nint)(delegate*<SequenceModel, bool>)&IsStartTimeEnabledForStartColumn;
            formLoadTable[80] = (nint)(delegate*<SequenceModel, bool>)&IsStartTimeEnabledForEndColumn;
            formLoadTable[81] = (nint)(delegate*<System.Windows.Forms.Control, int>)&GetHeight;
            formLoadTable[82] = (nint)(delegate*<System.Windows.Forms.Control, int, void>)&SetControlHeight;
            formLoadTable[83] = (nint)(delegate*<SequenceModel, bool>)&IsStartTimeEnabledForLabel;
            formLoadTable[84] = (nint)(delegate*<System.Windows.Forms.Control, bool, void>)&SetVisible;
        }

        /// <summary>
        /// Load: the summary row, the renderers, the combo's and the grid's data and the seqId
        /// column's selector, then the numeric overlay and Update (the helpers above).
        /// </summary>
        private void CustomSequenceForm_Load(object sender, System.EventArgs e)
        {
            // Read once up front; every later step in Load uses this local variable rather than
            // the field.
            SequenceModel sequence = GetSequence(this);
            subSequence = CreateSubSequence(GetSequenceId(sequence));
            // Every new sub-sequence built here starts with offset "00:00", whatever the sequence
            // holds.
            subSequence.offset = "00:00";
            // The sequence's start time is copied into the new subSequence only when
            // startTimeEnabled is true; otherwise that member keeps whatever CreateSubSequence
            // gave it.
            if (IsStartTimeEnabled(sequence))
                SetEndTimePrev(GetSubSequence(this), GetStartTime(sequence));
            // Registers the custom renderer under "ComboBox" through the indexer before any rows
            // are bound.
            SetRenderer(GetCellRenderers(dataGrid), "ComboBox", CreateComboBoxCellRenderer());
            SetComboDataSource(multiColumnComboBox, GetComboBindingSource(this));
            SetComboValueMember(multiColumnComboBox, "id");
            SetComboDisplayMember(multiColumnComboBox, "name");
            SetComboSelectedItem(multiColumnComboBox, null);
            // The rows are copies of the sequence's sub-sequences whose sequence is still in the
            // configuration; they are written back when the window closes.
            subSequences = CreateSubSequenceCollection();
            // For example, if the configured sequences have ids 1 and 3, ids becomes [1, 3].
            System.Collections.Generic.List<int> ids = ToIdList(SelectIds(GetSequences(GetConfig()), GetCachedIdSelector()));
            foreach (SubSequenceModel row in GetSubSequences(sequence))
            {
                int? seqId = GetRowSeqId(row);
                // The || short-circuits, so GetValueOrDefault runs only when seqId has a value and
                // its default of 0 is never used. With ids [1, 3], a row with a null seqId and a
                // row with seqId 2 are skipped, and a row with seqId 3 is copied.
                if (!HasValue(ref seqId) || !ContainsId(ids, GetValueOrDefault(ref seqId, 0)))
                    continue;
                // Serializing and deserializing here produces a row that is independent of the
                // sequence's own row.
                SubSequenceModel copy = DeserializeSubSequence(SerializeRow(row));
                // Setting seqId again takes a fresh copy of its sequence.
                SetSeqId(copy, GetCopySeqId(copy));
                // Adds the copy to the BindingList before that list is bound, so the rows are
                // present on the grid's first binding.
                AddSubSequence(GetFormSubSequences(this), copy);
            }
            SetBindingSourceDataSource(GetGridBindingSource(this), subSequences);
            SetGridDataSource(dataGrid, GetGridBindingSource(this));
            // The cast to GridComboBoxColumn throws InvalidCastException if the "offset" column is
            // any other column type. The same applies to "seqId" below.
            SetColumnDataSource((Syncfusion.WinForms.DataGrid.GridComboBoxColumn)GetColumn(GetColumns(dataGrid), "offset"), GetOffsets());
            // Removing the "UnboundRow" entry before adding the new renderer leaves exactly one
            // renderer under that key.
            RemoveRenderer(GetUnboundRowCellRenderers(dataGrid), "UnboundRow");
            AddRenderer(GetUnboundRowCellRenderers(dataGrid), "UnboundRow", CreateUnboundRowCellRenderer());
            Syncfusion.WinForms.DataGrid.GridUnboundRow summary = CreateUnboundRow();
            SetShowBelowSummary(summary, true);
            // Together with ShowBelowSummary, this places the unbound row at the bottom of the
            // grid, below any summary rows.
            SetRowPosition(summary, Syncfusion.WinForms.DataGrid.Enums.VerticalPosition.Bottom);
            AddUnboundRow(GetUnboundRows(dataGrid), summary);
            var seqIdColumn = (Syncfusion.WinForms.DataGrid.GridComboBoxColumn)GetColumn(GetColumns(dataGrid), "seqId");
            SetColumnValueMember(seqIdColumn, "id");
            SetColumnDisplayMember(seqIdColumn, "name");
            // The column maps each row's seqId to a configured sequence by id and shows that
            // sequence's name, using the same list that the ids were taken from.
            SetColumnDataSource(seqIdColumn, GetSequences(GetConfig()));
            // The selector is given subSequences, the list the grid shows, so it sees rows as they
            // are edited.
            SetDataSourceSelector(seqIdColumn, CreateSelector(GetSelectorSequenceId(sequence), subSequences));
            // Both time columns follow the single startTimeEnabled flag, so they are shown or
            // hidden together.
            SetColumnVisible(GetColumn(GetColumns(dataGrid), "startTimeDisplay"), IsStartTimeEnabledForStartColumn(sequence));
            SetEndTimeColumnVisible(GetColumn(GetColumns(dataGrid), "endTimeDisplay"), IsStartTimeEnabledForEndColumn(sequence));
            SetVisible(GetLabel(this), IsStartTimeEnabledForLabel(sequence));
            // Runs after the grid, its columns and the unbound row are set up, and just before
            // UpdateView.
            CallPlaceNumericUpDown(this);
            CallUpdateView(this);
            // This is the last step, so isLoaded is true only once Load has finished without an
            // exception.
            isLoaded = true;
        }

        /// <summary>
        /// Returns the same shared Globals.Current.strings list as FormLoadGetNameList, so changes
        /// made through the Placement helpers and the FormLoad helpers affect one list.
        /// </summary>
        private static System.Collections.Generic.List<string> PlacementGetNameList() => Globals.Current.strings;
        private static int PlacementGetNameCount(System.Collections.Generic.List<string> list) => list.Count;
        /// <summary>
        /// Identical to PlacementGetNameAt. An index outside 0 to Count minus 1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static string PlacementGetName(System.Collections.Generic.List<string> list,
            int index)
        =>
        list
        [
        index
        ];
        /// <summary>
        /// string.Contains is an ordinal, case-sensitive check. For example, "Grid" does not
        /// contain "grid". A null value throws ArgumentNullException.
        /// </summary>
        private static bool PlacementTextContains(string text,
            string value)
        =>
        text
        .Contains
        (
        value
        );
        private static string PlacementGetNameAt(System.Collections.Generic.List<string> list,
            int index)
        =>
        list
        [
        index
        ];
        /// <summary>
        /// C# string concatenation treats a null operand as empty. For example, "ab" plus null
        /// gives "ab".
        /// </summary>
        private static string PlacementConcat(string first,
            string second)
        =>
            first + second;
        /// <summary>
        /// Replaces the item at the index in place, without changing Count. An index outside the
        /// list throws ArgumentOutOfRangeException.
        /// </summary>
        private static void PlacementSetName(System.Collections.Generic.List<string> list, int index, string value)
        =>
        list[index]
        =
        value;
        /// <summary>
        /// Inserting at index Count appends the value; any index greater than Count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void PlacementInsertName(System.Collections.Generic.List<string> list,
        int index,
            string value)
        =>
        list.Insert(index, value);
        private static int PlacementGetNameTotal(System.Collections.Generic.List<string> list) => list.Count;
        private static void PlacementRemoveName(System.Collections.Generic.List<string> list, int index) => list.RemoveAt(index);
        /// <summary>
        /// Writes to the process's standard output, not to any control on the form.
        /// </summary>
        private static void PlacementWriteLine(string text) => System.Console.WriteLine(text);
        /// <summary>
        /// Returns the form's grid field, the same control that Load binds its rows to.
        /// </summary>
        private static Syncfusion.WinForms.DataGrid.SfDataGrid GetGridForPlacement(CustomSequenceForm form) => form.dataGrid;
        /// <summary>
        /// Removing a handler that is not subscribed does nothing, so calling this before
        /// AddLeaveHandler leaves exactly one subscription even if the pair runs repeatedly.
        /// </summary>
        private static void RemoveLeaveHandler(System.Windows.Forms.Control control, System.EventHandler handler)
        =>
            control.Leave -= handler;
        private static void AddLeaveHandler(System.Windows.Forms.Control control, System.EventHandler handler)
        =>
            control.Leave += handler;
        private static void RemoveRowValidatedHandler(Syncfusion.WinForms.DataGrid.SfDataGrid grid,
            Syncfusion.WinForms.DataGrid.Events.RowValidatedEventHandler handler)
        =>
            grid.RowValidated -= handler;
        /// <summary>
        /// Paired with RemoveRowValidatedHandler in the same remove-then-add way as the Leave
        /// helpers.
        /// </summary>
        private static void AddRowValidatedHandler(Syncfusion.WinForms.DataGrid.SfDataGrid grid,
            Syncfusion.WinForms.DataGrid.Events.RowValidatedEventHandler handler)
        =>
            grid.RowValidated += handler;
        /// <summary>
        /// In WinForms, adding a control that already has a parent takes it out of its old parent's
        /// collection first.
        /// </summary>
        private static void AddControl(System.Windows.Forms.Control.ControlCollection controls, System.Windows.Forms.Control control)
        =>
        controls
        .Add
        (control
        );
        /// <summary>
        /// Moves the control to the top of the z-order among its siblings, so it is drawn over any
        /// controls that overlap it.
        /// </summary>
        private static void BringControlToFront(System.Windows.Forms.Control control) => control.BringToFront();
        /// <summary>
        /// Removing and then re-adding the same ValueChanged handler keeps one subscription, so
        /// each value change runs the handler once.
        /// </summary>
        private static void RemoveValueChangedHandler(
            System.Windows.Forms.NumericUpDown
            upDown,
            System.EventHandler handler)
        =>
            upDown.ValueChanged -= handler;
        private static void AddValueChangedHandler(
            System.Windows.Forms.NumericUpDown
            upDown,
            System.EventHandler handler)
        =>
            upDown.ValueChanged += handler;
    }
}
