using SubSequenceModel = Telnenor.CustomSequences.SubSequence;
using SubSequenceCollection = System.ComponentModel.BindingList<Telnenor.CustomSequences.SubSequence>;
using CustomForm = Telnenor.FormKDAddCustom.CustomSequenceForm;
using SequenceModel = Telnenor.Sequences.Sequence;
using SfForm = Syncfusion.WinForms.Controls.SfForm;

namespace Telnenor.FormKDAddCustom
{
    internal partial class CustomSequenceForm : Syncfusion.WinForms.Controls.SfForm
    {
        internal Syncfusion.WinForms.Controls.SfForm ownerForm;
        internal Syncfusion.Windows.Forms.Edit.EditControl editControl;
        internal SequenceModel sequence;
        internal SubSequenceModel subSequence;
        internal SubSequenceCollection subSequences;
        private bool stateFlag;
        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericUpDown;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dataGrid;
        private System.Windows.Forms.BindingSource gridBindingSource;
        private System.Windows.Forms.BindingSource comboBindingSource;
        private Syncfusion.Windows.Forms.Tools.MultiColumnComboBox multiColumnComboBox;
        private System.Windows.Forms.Label label;
        private static nint[] functionTable1;
        private static SequenceModel.StatementsPart? statementsPart;
        private static int? nullableInt1;
        private static nint[] functionTable2;
        private static nint[] functionTable3;
        private static nint[] functionTable4;
        private static int? nullableInt2;
        private static nint[] functionTable5;
        private static nint[] functionTable6;
        private static nint[] functionTable7;
        private static System.DateTime? nullableDate1;
        private static System.DateTime date1;
        private static nint[] functionTable8;
        private static nint[] functionTable9;
        private static nint[] functionTable10;
        private static nint[] functionTable11;
        private static nint[] functionTable12;
        private static nint[] functionTable13;
        private static Syncfusion.WinForms.GridCommon.ScrollAxis.RowColumnIndex rowColumnIndex;
        private static nint[] functionTable14;
        private static System.DateTime? nullableDate2;
        private static long? nullableLong;
        private static System.DateTime date2;
        private static System.TimeSpan? nullableTimeSpan;
        private static System.TimeSpan timeSpan;
        private static nint[] functionTable15;
        private static nint[] functionTable16;
        private static nint[] functionTable17;
        private static nint[] functionTable18;
        private static nint[] functionTable19;
        private static nint[] PositiveSigngetKeyNumber;
        private static nint[] GetAttributeForElementIServerChannelSinkProvider;
        private static nint[] getAssertionToChar;
        private static nint[] getSourceLengthActivityFilter;
        private static nint[] EncryptedSystemThreadingThreadLocalDebugView;
        private static nint[] setFlagsCompletionNotification;
        private static nint[] GetCurrentgetAccessControlType;
        private static nint[] roottoExclusive;
        private static nint[] CharSetUnicodeNamespaceName;
        private static nint[] setCalendarTargetType;
        private static nint[] RefanytypeCreateComInstanceFrom;
        private static nint[] ShrSignatureID;

        /// <summary>
        /// This is a static wrapper that takes the form explicitly. It exists so the instance call
        /// can be stored as a delegate*&lt;CustomForm, void&gt; in the function table.
        /// </summary>
        private static void RunFormAction1(CustomSequenceForm form) => form.InitializeComponent();

        /// <summary>
        /// The base step of the constructor table (slot 0). The base constructor has already run,
        /// so there is nothing left for it to do.
        /// </summary>
        private static void VarArgMethodTimeSpanTypeInfo(SfForm form)
        {
        }

        /// <summary>
        /// Runs the constructor table in order: the base step, then InitializeComponent. The
        /// opener sets ownerForm, editControl and sequence afterwards.
        /// </summary>
        public CustomSequenceForm()
        {
            VarArgMethodTimeSpanTypeInfo(this);
            InitializeComponent();
        }

        /// <summary>
        /// The static constructor runs each initializer once, before first use of the type.
        /// InitializeFunctionTable comes last, so the function tables are only filled after every
        /// other initializer has returned.
        /// </summary>
        static CustomSequenceForm()
        {
            getInstantiationArgsSurrogateEncoder();
            InitSelectionTable();
            EncoderFallbackgetDeploymentFlags();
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
            getDayNamesSecurityManager();
            InitializeEditorHelpers();
            LongPathHelpergetHostContext();
            BuiltinUsersSidRevertDeny();
            InitializeDisposeTable();
            InitializeFunctionTable();
        }

        /// <summary>
        /// This method needs an unsafe context, because taking the address of a static method with
        /// &amp; and casting to delegate* is only allowed in unsafe code. Only static methods can
        /// be placed here; instance methods are reached through static wrappers such as
        /// RunFormAction1.
        /// </summary>
        private static unsafe void InitializeFunctionTable()
        {
            // Each slot stores a raw function pointer cast to nint, so the table carries no type
            // information. A caller must cast a slot back to exactly the delegate* signature it
            // was stored with. Slot 0 takes an SfForm and slot 1 takes this form type, both
            // returning void, so swapping the order or the signatures makes calls through the
            // table undefined.
            functionTable1
            =
            new
            nint[]
            {
                (nint)
                (
                delegate*<SfForm,
                void>)
                (
                &VarArgMethodTimeSpanTypeInfo),
                (nint)
                (
                delegate*<CustomSequenceForm,
                    void>)
                    (
                    &RunFormAction1)
            };
        }
        /// <summary>
        /// This returns the shared end-action list itself, not a copy. Writes through SetItem,
        /// InsertItem or RemoveItemAt change it for every other reader of that list.
        /// </summary>
        private static System.Collections.Generic.List<string> GetEndActions() => Globals.Current.strings;
        private static int GetCount(System.Collections.Generic.List<string> list) => list.Count;
        private static int GetCount2(System.Collections.Generic.List<string> list) => list.Count;
        /// <summary>
        /// RemoveAt shifts every later item down by one. When removing several items in a loop, go
        /// from the highest index down, or the indices will skip.
        /// </summary>
        private static void RemoveItemAt(System.Collections.Generic.List<string> list, int index) => list.RemoveAt(index);
        private static SequenceModel GetSequence(CustomSequenceForm form) => form.sequence;
        private static SubSequenceCollection GetSubSequences(SequenceModel sequence) => sequence.subSequences;
        private static SubSequenceModel GetSubSequence(CustomSequenceForm form) => form.subSequence;
        /// <summary>
        /// This wraps a single start time in a one-element array of nullable DateTime. An example
        /// is { startTime }, boxed as object so it can be passed where an object argument list is
        /// expected.
        /// </summary>
        private static object ToNullableDateArray(System.DateTime date)
        =>
            new System.DateTime?[]
            {
                date
            };
        private static string GetStatements(SequenceModel sequence, SequenceModel.StatementsPart? part) => sequence.GetStatements(part);
        private static Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection GetCellRenderers(Syncfusion.WinForms.DataGrid.SfDataGrid grid) => grid.CellRenderers;
        private static CustomSequenceForm.ComboBoxCellRenderer CreateRenderer1()
        =>
            new
            (
            );
        /// <summary>
        /// The indexer replaces any renderer already registered under key, so it never throws on a
        /// duplicate key. Compare AddRenderer, which does.
        /// </summary>
        private static void SetRenderer(Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection renderers, string key, Syncfusion.WinForms.DataGrid.Renderers.IGridCellRenderer<Syncfusion.WinForms.DataGrid.TableControl> renderer) => renderers[key] = renderer;
        private static Syncfusion.WinForms.DataGrid.TableControl GetTableControl(Syncfusion.WinForms.DataGrid.SfDataGrid grid) => grid.TableControl;
        /// <summary>
        /// This reaches the horizontal scroll bar of the grid's table control so its height can be
        /// set through SetHeight.
        /// </summary>
        private static Syncfusion.WinForms.Controls.ScrollProperties GetHorizontalScroll(Syncfusion.WinForms.Controls.SfScrollControl scrollControl) => scrollControl.HorizontalScroll;
        private static System.Windows.Forms.Control GetScrollBar(Syncfusion.WinForms.Controls.ScrollProperties scrollProperties) => scrollProperties.ScrollBar;
        private static void SetHeight(System.Windows.Forms.Control control, int height) => control.Height = height;
        private static void RunFormAction2(CustomSequenceForm form) => form.PlaceNumericUpDown();
        private static void RunFormAction3(CustomSequenceForm form) => form.UpdateView();
        private static System.Windows.Forms.BindingSource GetComboBindingSource(CustomSequenceForm form) => form.comboBindingSource;
        private static void SetComboDataSource(Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound comboBox, object dataSource) => comboBox.DataSource = dataSource;
        private static void SetComboValueMember(Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound comboBox, string member) => comboBox.ValueMember = member;
        private static void SetComboDisplayMember(Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound comboBox, string member) => comboBox.DisplayMember = member;
        private static Syncfusion.Windows.Forms.Tools.GridListBox GetListBox(Syncfusion.Windows.Forms.Tools.MultiColumnComboBox comboBox) => comboBox.ListBox;
        private static Syncfusion.Windows.Forms.Grid.GridControl GetGrid(Syncfusion.Windows.Forms.Grid.GridListControl listControl) => listControl.Grid;
        private static void SetGridVisualStyles(Syncfusion.Windows.Forms.Grid.GridControl grid, Syncfusion.Windows.Forms.GridVisualStyles style) => grid.GridVisualStyles = style;
        private static System.Windows.Forms.ListControl GetListControl(Syncfusion.Windows.Forms.Tools.ComboBoxBase comboBox) => comboBox.ListControl;
        private static Syncfusion.Windows.Forms.Grid.GridModel GetModel(Syncfusion.Windows.Forms.Grid.GridControlBase grid) => grid.Model;
        /// <summary>
        /// The handler is added with +=. Running this setup twice attaches the handler twice, and
        /// QueryCellInfo would then fire it twice per cell.
        /// </summary>
        private static void AddQueryCellInfoHandler(Syncfusion.Windows.Forms.Grid.GridModel model, Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventHandler handler) => model.QueryCellInfo += handler;
        private static void SetHScrollBehavior(Syncfusion.Windows.Forms.Grid.GridControlBase grid, Syncfusion.Windows.Forms.Grid.GridScrollbarMode mode) => grid.HScrollBehavior = mode;
        private static Syncfusion.Windows.Forms.Grid.GridProperties GetGridProperties(Syncfusion.Windows.Forms.Grid.GridListControl listControl) => listControl.Properties;
        private static void SetButtons3D(Syncfusion.Windows.Forms.Grid.GridProperties properties, bool value) => properties.Buttons3D = value;
        private static Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer GetColWidths(Syncfusion.Windows.Forms.Grid.GridControl grid) => grid.ColWidths;
        /// <summary>
        /// The column index is the grid's own column index, so it must stay within the combo's list
        /// grid column range.
        /// </summary>
        private static void SetColWidth(Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer colWidths,
            int column,
            int width)
        =>
            colWidths[column] = width;
        private static int GetDropDownWidth(Syncfusion.Windows.Forms.Tools.ComboDropDown comboBox) => comboBox.DropDownWidth;
        private static Syncfusion.Windows.Forms.Grid.GridControl GetGrid2(Syncfusion.Windows.Forms.Grid.GridListControl listControl) => listControl.Grid;
        private static Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer GetColWidths2(Syncfusion.Windows.Forms.Grid.GridControl grid) => grid.ColWidths;
        private static int GetColWidth(Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer colWidths, int column) => colWidths[column];
        /// <summary>
        /// Turning AutoSizeColumns off keeps the widths set explicitly through SetColWidth from
        /// being overwritten by auto-sizing.
        /// </summary>
        private static void SetAutoSizeColumns(Syncfusion.Windows.Forms.Grid.GridListControl listControl, bool value) => listControl.AutoSizeColumns = value;
        private static int GetColCount(Syncfusion.Windows.Forms.Grid.GridControl grid) => grid.ColCount;
        private static Syncfusion.Windows.Forms.Grid.GridColHiddenCollection GetColHiddenEntries(Syncfusion.Windows.Forms.Grid.GridControl grid) => grid.ColHiddenEntries;
        private static Syncfusion.Windows.Forms.Grid.GridColHidden CreateColHidden(int column) => new(column);
        /// <summary>
        /// Each GridColHidden entry hides one column index. Adding the same index again adds a
        /// second entry for that column.
        /// </summary>
        private static int AddColHidden(Syncfusion.Windows.Forms.Grid.GridColHiddenCollection entries, Syncfusion.Windows.Forms.Grid.GridColHidden entry) => entries.Add(entry);
        private static void SetComboSelectedItem(Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound comboBox, object item) => comboBox.SelectedItem = item;
        private static SubSequenceCollection CreateSubSequenceCollection()
        =>
            new();
        private static SubSequenceCollection GetFormSubSequences(CustomSequenceForm form) => form.subSequences;
        /// <summary>
        /// This cached id selector is used with SelectIds to turn the config's sequences into their
        /// id values.
        /// </summary>
        private static System.Func<SequenceModel, int> GetCachedIdSelector() => Lambdas.SequenceIdSelector;
        /// <summary>
        /// Select is deferred, so nothing is evaluated until ToIdList enumerates it. ToIdList
        /// snapshots the ids at that moment, and later changes to config.sequences are not
        /// reflected in the list.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<int> SelectIds(System.Collections.Generic.IEnumerable<SequenceModel> sequences, System.Func<SequenceModel, int> selector)
        =>
            System
            .Linq
            .Enumerable
            .Select
            (sequences, selector);
        private static System.Collections.Generic.List<int> ToIdList(System.Collections.Generic.IEnumerable<int> ids) => System.Linq.Enumerable.ToList(ids);
        private static int? GetSeqId(SubSequenceModel subSequence) => subSequence.seqId;
        /// <summary>
        /// The ref parameter only avoids copying the nullable struct; the value is never changed.
        /// For example, a null seqId with default 5 gives 5.
        /// </summary>
        private static int GetValueOrDefault(ref int? value, int defaultValue)
        =>
            value.GetValueOrDefault
            (defaultValue);
        /// <summary>
        /// List.Contains is a linear scan, so its cost grows with the number of sequences.
        /// </summary>
        private static bool ContainsId(System.Collections.Generic.List<int> ids, int id)
        =>
        ids
        .Contains
        (
        id
        );
        private static int? GetSeqId2(SubSequenceModel subSequence) => subSequence.seqId;
        private static void SetSeqId(SubSequenceModel subSequence, int? id) => subSequence.seqId = id;
        private static int? GetSeqId3(SubSequenceModel subSequence) => subSequence.seqId;
        private static int GetSequenceId2(SequenceModel sequence) => sequence.id;
        /// <summary>
        /// A null value yields 0, the default for int. So a missing seqId cannot be told apart from
        /// an id of 0 through this method alone; use HasValue for that.
        /// </summary>
        private static int GetValueOrZero(ref int? value)
        =>
            value.GetValueOrDefault
            (
            );
        private static bool HasValue(ref System.Int32? value)
        =>
        value
        .
        HasValue
        ;
        private static bool IsValid(SubSequenceModel subSequence) => subSequence.isValid;
        /// <summary>
        /// The two Serialize and Deserialize methods together make a deep copy. Serializing and
        /// reading back gives a new SubSequence instance, so editing the copy leaves the source
        /// unchanged. Only members that Json.NET serializes survive this round trip.
        /// </summary>
        private static string Serialize(object value)
        =>
            Newtonsoft
            .Json
            .JsonConvert
            .SerializeObject
            (value
            );
        /// <summary>
        /// DeserializeObject returns null when the json text is "null". Callers that add the result
        /// to a collection would then add a null entry.
        /// </summary>
        private static SubSequenceModel DeserializeSubSequence(string json)
        =>
            Newtonsoft
            .Json
            .JsonConvert
            .DeserializeObject<SubSequenceModel>
            (json);
        private static string Serialize2(object value)
        =>
            Newtonsoft
            .Json
            .JsonConvert
            .SerializeObject
            (
            value);
        private static System.Windows.Forms.BindingSource GetGridBindingSource(CustomSequenceForm form) => form.gridBindingSource;
        private static void SetBindingSourceDataSource(System.Windows.Forms.BindingSource bindingSource, object dataSource) => bindingSource.DataSource = dataSource;
        private static void SetGridDataSource(Syncfusion.WinForms.DataGrid.SfDataGrid grid, object dataSource) => grid.DataSource = dataSource;
        private static Syncfusion.WinForms.DataGrid.GridColumn GetColumn(Syncfusion.WinForms.DataGrid.Columns columns, string mappingName) => columns[mappingName];
        private static System.Collections.Generic.List<string> GetOffsets() => SubSequenceModel.offsets;
        private static void SetColumnDataSource(Syncfusion.WinForms.DataGrid.GridComboBoxColumn column, object dataSource) => column.DataSource = dataSource;
        private static Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection GetUnboundRowCellRenderers(Syncfusion.WinForms.DataGrid.SfDataGrid grid) => grid.UnboundRowCellRenderers;
        /// <summary>
        /// Remove drops the default renderer under key so that AddRenderer can register a
        /// replacement. Add throws ArgumentException when the key is already present, so the
        /// removal must run first.
        /// </summary>
        private static void RemoveRenderer(Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection renderers, string key) => renderers.Remove(key);
        private static CustomSequenceForm.UnboundRowCellRenderer CreateRenderer2() => new();
        /// <summary>
        /// Unlike SetRenderer, Add throws on a duplicate key.
        /// </summary>
        private static void AddRenderer(Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection renderers,
            string key,
            Syncfusion.WinForms.DataGrid.Renderers.IGridCellRenderer<Syncfusion.WinForms.DataGrid.TableControl> renderer)
        =>
            renderers.Add(key, renderer);
        private static Syncfusion.WinForms.DataGrid.GridUnboundRow CreateUnboundRow() => new();
        /// <summary>
        /// An unbound row added with ShowBelowSummary and a position is drawn outside the bound
        /// data rows. It is never written back to the sub-step collection.
        /// </summary>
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
        private static void AddUnboundRow(System.Collections.ObjectModel.Collection<Syncfusion.WinForms.DataGrid.GridUnboundRow> rows, Syncfusion.WinForms.DataGrid.GridUnboundRow row) => rows.Add(row);
        private static void SetColumnValueMember(Syncfusion.WinForms.DataGrid.GridComboBoxColumn column, string member) => column.ValueMember = member;
        private static void SetColumnDisplayMember(Syncfusion.WinForms.DataGrid.GridComboBoxColumn column,
            string member)
        =>
            column.DisplayMember = member;
        private static int GetSequenceId3(SequenceModel sequence) => sequence.id;
        /// <summary>
        /// The selector receives the sequence id and the sub-step collection, so each combo cell
        /// can pick its list from those.
        /// </summary>
        private static CustomSequenceForm.SequenceDataSourceSelector CreateSelector(int id, SubSequenceCollection subSequences) => new(id, subSequences);
        /// <summary>
        /// When an IDataSourceSelector is set, the combo column takes its items per row from the
        /// selector rather than from the column's fixed DataSource.
        /// </summary>
        private static void SetDataSourceSelector(Syncfusion.WinForms.DataGrid.GridComboBoxColumn column, Syncfusion.WinForms.DataGrid.IDataSourceSelector selector) => column.IDataSourceSelector = selector;
        private static bool IsStartTimeEnabled2(SequenceModel sequence) => sequence.startTimeEnabled;
        private static bool IsStartTimeEnabled3(SequenceModel sequence) => sequence.startTimeEnabled;
        private static int GetHeight(System.Windows.Forms.Control control) => control.Height;
        private static void SetHeight2(System.Windows.Forms.Control control, int height) => control.Height = height;
        private static bool IsStartTimeEnabled4(SequenceModel sequence) => sequence.startTimeEnabled;
        private static void SetVisible(System.Windows.Forms.Control control, bool visible) => control.Visible = visible;
        private static unsafe void getInstantiationArgsSurrogateEncoder()
        {
            functionTable2 = new nint[85];
            functionTable2[0] = (nint)(delegate*<System.Collections.Generic.List<string>>)&GetEndActions;
            functionTable2[1] = (nint)(delegate*<System.Collections.Generic.List<string>, int>)&GetCount;
            functionTable2[2] = (nint)(delegate*<System.Collections.Generic.List<string>, int>)&GetCount2;
            functionTable2[3] = (nint)(delegate*<System.Collections.Generic.List<string>, int, void>)&RemoveItemAt;
            functionTable2[4] = (nint)(delegate*<CustomSequenceForm, SequenceModel>)&GetSequence;
            functionTable2[5] = (nint)(delegate*<CustomSequenceForm, SubSequenceModel>)&GetSubSequence;
            functionTable2[6] = (nint)(delegate*<System.DateTime, object>)&ToNullableDateArray;
            functionTable2[7] = (nint)(delegate*<SequenceModel, SequenceModel.StatementsPart?, string>)&GetStatements;
            functionTable2[8] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.SfDataGrid, Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection>)&GetCellRenderers;
            functionTable2[9] = (nint)(delegate*<CustomSequenceForm.ComboBoxCellRenderer>)&CreateRenderer1;
            functionTable2[10] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection, string, Syncfusion.WinForms.DataGrid.Renderers.IGridCellRenderer<Syncfusion.WinForms.DataGrid.TableControl>, void>)&SetRenderer;
            functionTable2[11] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.SfDataGrid, Syncfusion.WinForms.DataGrid.TableControl>)&GetTableControl;
            functionTable2[12] = (nint)(delegate*<Syncfusion.WinForms.Controls.SfScrollControl, Syncfusion.WinForms.Controls.ScrollProperties>)&GetHorizontalScroll;
            functionTable2[13] = (nint)(delegate*<Syncfusion.WinForms.Controls.ScrollProperties, System.Windows.Forms.Control>)&GetScrollBar;
            functionTable2[14] = (nint)(delegate*<System.Windows.Forms.Control, int, void>)&SetHeight;
            functionTable2[15] = (nint)(delegate*<CustomSequenceForm, void>)&RunFormAction2;
            functionTable2[16] = (nint)(delegate*<CustomSequenceForm, void>)&RunFormAction3;
            functionTable2[17] = (nint)(delegate*<CustomSequenceForm, System.Windows.Forms.BindingSource>)&GetComboBindingSource;
            functionTable2[18] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound, object, void>)&SetComboDataSource;
            functionTable2[19] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound, string, void>)&SetComboValueMember;
            functionTable2[20] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound, string, void>)&SetComboDisplayMember;
            functionTable2[21] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.MultiColumnComboBox, Syncfusion.Windows.Forms.Tools.GridListBox>)&GetListBox;
            functionTable2[22] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridListControl, Syncfusion.Windows.Forms.Grid.GridControl>)&GetGrid;
            functionTable2[23] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControl, Syncfusion.Windows.Forms.GridVisualStyles, void>)&SetGridVisualStyles;
            functionTable2[24] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.ComboBoxBase, System.Windows.Forms.ListControl>)&GetListControl;
            functionTable2[25] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControlBase, Syncfusion.Windows.Forms.Grid.GridModel>)&GetModel;
            functionTable2[26] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridModel, Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventHandler, void>)&AddQueryCellInfoHandler;
            functionTable2[27] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControlBase, Syncfusion.Windows.Forms.Grid.GridScrollbarMode, void>)&SetHScrollBehavior;
            functionTable2[28] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridListControl, Syncfusion.Windows.Forms.Grid.GridProperties>)&GetGridProperties;
            functionTable2[29] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridProperties, bool, void>)&SetButtons3D;
            functionTable2[30] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControl, Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer>)&GetColWidths;
            functionTable2[31] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer, int, int, void>)&SetColWidth;
            functionTable2[32] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.ComboDropDown, int>)&GetDropDownWidth;
            functionTable2[33] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridListControl, Syncfusion.Windows.Forms.Grid.GridControl>)&GetGrid2;
            functionTable2[34] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControl, Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer>)&GetColWidths2;
            functionTable2[35] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridModelRowColSizeIndexer, int, int>)&GetColWidth;
            functionTable2[36] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridListControl, bool, void>)&SetAutoSizeColumns;
            functionTable2[37] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControl, int>)&GetColCount;
            functionTable2[38] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridControl, Syncfusion.Windows.Forms.Grid.GridColHiddenCollection>)&GetColHiddenEntries;
            functionTable2[39] = (nint)(delegate*<int, Syncfusion.Windows.Forms.Grid.GridColHidden>)&CreateColHidden;
            functionTable2[40] = (nint)(delegate*<Syncfusion.Windows.Forms.Grid.GridColHiddenCollection, Syncfusion.Windows.Forms.Grid.GridColHidden, int>)&AddColHidden;
            functionTable2[41] = (nint)(delegate*<Syncfusion.Windows.Forms.Tools.ComboBoxBaseDataBound, object, void>)&SetComboSelectedItem;
            functionTable2[42] = (nint)(delegate*<SubSequenceCollection>)&CreateSubSequenceCollection;
            functionTable2[43] = (nint)(delegate*<CustomSequenceForm, SubSequenceCollection>)&GetFormSubSequences;
            functionTable2[44] = (nint)(delegate*<System.Func<SequenceModel, int>>)&GetCachedIdSelector;
            functionTable2[45] = (nint)(delegate*<System.Collections.Generic.IEnumerable<SequenceModel>, System.Func<SequenceModel, int>, System.Collections.Generic.IEnumerable<int>>)&SelectIds;
            functionTable2[46] = (nint)(delegate*<System.Collections.Generic.IEnumerable<int>, System.Collections.Generic.List<int>>)&ToIdList;
            functionTable2[47] = (nint)(delegate*<SubSequenceModel, int?>)&GetSeqId;
            functionTable2[48] = (nint)(delegate*<ref int?, int, int>)&GetValueOrDefault;
            functionTable2[49] = (nint)(delegate*<SubSequenceModel, int?>)&GetSeqId2;
            functionTable2[50] = (nint)(delegate*<SubSequenceModel, int?, void>)&SetSeqId;
            functionTable2[51] = (nint)(delegate*<SubSequenceModel, int?>)&GetSeqId3;
            functionTable2[52] = (nint)(delegate*<SequenceModel, int>)&GetSequenceId2;
            functionTable2[53] = (nint)(delegate*<ref int?, int>)&GetValueOrZero;
            functionTable2[54] = (nint)(delegate*<ref System.Int32?, bool>)&HasValue;
            functionTable2[55] = (nint)(delegate*<SubSequenceModel, bool>)&IsValid;
            functionTable2[56] = (nint)(delegate*<object, string>)&Serialize;
            functionTable2[57] = (nint)(delegate*<string, SubSequenceModel>)&DeserializeSubSequence;
            functionTable2[58] = (nint)(delegate*<object, string>)&Serialize2;
            functionTable2[59] = (nint)(delegate*<CustomSequenceForm, System.Windows.Forms.BindingSource>)&GetGridBindingSource;
            functionTable2[60] = (nint)(delegate*<System.Windows.Forms.BindingSource, object, void>)&SetBindingSourceDataSource;
            functionTable2[61] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.SfDataGrid, object, void>)&SetGridDataSource;
            functionTable2[62] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.Columns, string, Syncfusion.WinForms.DataGrid.GridColumn>)&GetColumn;
            functionTable2[63] = (nint)(delegate*<System.Collections.Generic.List<string>>)&GetOffsets;
            functionTable2[64] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridComboBoxColumn, object, void>)&SetColumnDataSource;
            functionTable2[65] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.SfDataGrid, Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection>)&GetUnboundRowCellRenderers;
            functionTable2[66] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection, string, void>)&RemoveRenderer;
            functionTable2[67] = (nint)(delegate*<CustomSequenceForm.UnboundRowCellRenderer>)&CreateRenderer2;
            functionTable2[68] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection, string, Syncfusion.WinForms.DataGrid.Renderers.IGridCellRenderer<Syncfusion.WinForms.DataGrid.TableControl>, void>)&AddRenderer;
            functionTable2[69] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridUnboundRow>)&CreateUnboundRow;
            functionTable2[70] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridUnboundRow, bool, void>)&SetShowBelowSummary;
            functionTable2[71] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridUnboundRow, Syncfusion.WinForms.DataGrid.Enums.VerticalPosition, void>)&SetRowPosition;
            functionTable2[72] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.SfDataGrid, Syncfusion.WinForms.DataGrid.UnboundRows>)&GetUnboundRows;
            functionTable2[73] = (nint)(delegate*<System.Collections.ObjectModel.Collection<Syncfusion.WinForms.DataGrid.GridUnboundRow>, Syncfusion.WinForms.DataGrid.GridUnboundRow, void>)&AddUnboundRow;
            functionTable2[74] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridComboBoxColumn, string, void>)&SetColumnValueMember;
            functionTable2[75] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridComboBoxColumn, string, void>)&SetColumnDisplayMember;
            functionTable2[76] = (nint)(delegate*<SequenceModel, int>)&GetSequenceId3;
            functionTable2[77] = (nint)(delegate*<int, SubSequenceCollection, CustomSequenceForm.SequenceDataSourceSelector>)&CreateSelector;
            functionTable2[78] = (nint)(delegate*<Syncfusion.WinForms.DataGrid.GridComboBoxColumn, Syncfusion.WinForms.DataGrid.IDataSourceSelector, void>)&SetDataSourceSelector;
            functionTable2[79] = (nint)(delegate*<SequenceModel, bool>)&IsStartTimeEnabled2;
            functionTable2[80] = (nint)(delegate*<SequenceModel, bool>)&IsStartTimeEnabled3;
            functionTable2[81] = (nint)(delegate*<System.Windows.Forms.Control, int>)&GetHeight;
            functionTable2[82] = (nint)(delegate*<System.Windows.Forms.Control, int, void>)&SetHeight2;
            functionTable2[83] = (nint)(delegate*<SequenceModel, bool>)&IsStartTimeEnabled4;
            functionTable2[84] = (nint)(delegate*<System.Windows.Forms.Control, bool, void>)&SetVisible;
        }

        /// <summary>
        /// Load: the summary row, the renderers, the combo's and the grid's data and the seqId
        /// column's selector, then the numeric overlay and Update (the helpers above).
        /// </summary>
        private void CustomSequenceForm_Load(object sender, System.EventArgs e)
        {
            SequenceModel sequence = GetSequence(this);
            subSequence = CreateSubSequence(GetSequenceId(sequence));
            subSequence.offset = "00:00";
            if (IsStartTimeEnabled(sequence))
                SetEndTimePrev(GetSubSequence(this), GetStartTime(sequence));
            SetRenderer(GetCellRenderers(dataGrid), "ComboBox", CreateRenderer1());
            SetComboDataSource(multiColumnComboBox, GetComboBindingSource(this));
            SetComboValueMember(multiColumnComboBox, "id");
            SetComboDisplayMember(multiColumnComboBox, "name");
            SetComboSelectedItem(multiColumnComboBox, null);
            // The rows are copies of the sequence's sub-sequences whose sequence is still in the
            // configuration; they are written back when the window closes.
            subSequences = CreateSubSequenceCollection();
            System.Collections.Generic.List<int> ids = ToIdList(SelectIds(GetSequences(GetConfig()), GetCachedIdSelector()));
            foreach (SubSequenceModel row in GetSubSequences(sequence))
            {
                int? seqId = GetSeqId(row);
                if (!HasValue(ref seqId) || !ContainsId(ids, GetValueOrDefault(ref seqId, 0)))
                    continue;
                SubSequenceModel copy = DeserializeSubSequence(Serialize(row));
                // Setting seqId again takes a fresh copy of its sequence.
                SetSeqId(copy, GetSeqId2(copy));
                AddSubSequence(GetFormSubSequences(this), copy);
            }
            SetBindingSourceDataSource(GetGridBindingSource(this), subSequences);
            SetGridDataSource(dataGrid, GetGridBindingSource(this));
            SetColumnDataSource((Syncfusion.WinForms.DataGrid.GridComboBoxColumn)GetColumn(GetColumns(dataGrid), "offset"), GetOffsets());
            RemoveRenderer(GetUnboundRowCellRenderers(dataGrid), "UnboundRow");
            AddRenderer(GetUnboundRowCellRenderers(dataGrid), "UnboundRow", CreateRenderer2());
            Syncfusion.WinForms.DataGrid.GridUnboundRow summary = CreateUnboundRow();
            SetShowBelowSummary(summary, true);
            SetRowPosition(summary, Syncfusion.WinForms.DataGrid.Enums.VerticalPosition.Bottom);
            AddUnboundRow(GetUnboundRows(dataGrid), summary);
            var seqIdColumn = (Syncfusion.WinForms.DataGrid.GridComboBoxColumn)GetColumn(GetColumns(dataGrid), "seqId");
            SetColumnValueMember(seqIdColumn, "id");
            SetColumnDisplayMember(seqIdColumn, "name");
            SetColumnDataSource(seqIdColumn, GetSequences(GetConfig()));
            SetDataSourceSelector(seqIdColumn, CreateSelector(GetSequenceId3(sequence), subSequences));
            SetColumnVisible(GetColumn(GetColumns(dataGrid), "startTimeDisplay"), IsStartTimeEnabled2(sequence));
            SetEndTimeColumnVisible(GetColumn(GetColumns(dataGrid), "endTimeDisplay"), IsStartTimeEnabled3(sequence));
            SetVisible(GetLabel(this), IsStartTimeEnabled4(sequence));
            RunFormAction2(this);
            RunFormAction3(this);
            stateFlag = true;
        }

        private static System.Collections.Generic.List<string> GetEndActions2() => Globals.Current.strings;
        private static int GetCount3(System.Collections.Generic.List<string> list) => list.Count;
        private static string GetItem3(System.Collections.Generic.List<string> list,
            int index)
        =>
        list
        [
        index
        ];
        private static bool ContainsText2(string text,
            string value)
        =>
        text
        .Contains
        (
        value
        );
        private static string GetItem4(System.Collections.Generic.List<string> list,
            int index)
        =>
        list
        [
        index
        ];
        private static string Concat2(string first,
            string second)
        =>
            first + second;
        private static void SetItem2(System.Collections.Generic.List<string> list, int index, string value)
        =>
        list[index]
        =
        value;
        private static void InsertItem2(System.Collections.Generic.List<string> list,
        int index,
            string value)
        =>
        list.Insert(index, value);
        private static int GetCount4(System.Collections.Generic.List<string> list) => list.Count;
        private static void RemoveItemAt2(System.Collections.Generic.List<string> list, int index) => list.RemoveAt(index);
        private static void WriteLine2(string text) => System.Console.WriteLine(text);
        private static Syncfusion.WinForms.DataGrid.SfDataGrid GetDataGrid2(CustomSequenceForm form) => form.dataGrid;
        /// <summary>
        /// Removing the handler before adding it again keeps exactly one subscription. Removing a
        /// handler that was never added is a no-op in .NET, so this pair is safe to repeat.
        /// </summary>
        private static void RemoveLeaveHandler(System.Windows.Forms.Control control, System.EventHandler handler)
        =>
            control.Leave -= handler;
        private static void AddLeaveHandler(System.Windows.Forms.Control control, System.EventHandler handler)
        =>
            control.Leave += handler;
        /// <summary>
        /// This uses the same remove-then-add pattern as the Leave handler, so repeated setup never
        /// doubles RowValidated calls.
        /// </summary>
        private static void RemoveRowValidatedHandler(Syncfusion.WinForms.DataGrid.SfDataGrid grid,
            Syncfusion.WinForms.DataGrid.Events.RowValidatedEventHandler handler)
        =>
            grid.RowValidated -= handler;
        private static void AddRowValidatedHandler(Syncfusion.WinForms.DataGrid.SfDataGrid grid,
            Syncfusion.WinForms.DataGrid.Events.RowValidatedEventHandler handler)
        =>
            grid.RowValidated += handler;
        /// <summary>
        /// Adding the control to another container's Controls moves it there, because a control has
        /// only one parent. BringControlToFront then puts it on top of its new siblings in z-order.
        /// </summary>
        private static void AddControl(System.Windows.Forms.Control.ControlCollection controls, System.Windows.Forms.Control control)
        =>
        controls
        .Add
        (control
        );
        private static void BringControlToFront(System.Windows.Forms.Control control) => control.BringToFront();
        /// <summary>
        /// This is the same remove-then-add pattern, so ValueChanged fires its handler only once
        /// per change even if setup runs again.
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
