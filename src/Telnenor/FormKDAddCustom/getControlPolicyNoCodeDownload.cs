using Metalama.Compiler;
using SubSequenceModel = Telnenor.PolicyStatementCancellationPending.SubSequence;
using SubSequenceCollection = Telnenor.grfModeSiteServerAuthority.InTypeMaskISymbolNamespace<Telnenor.PolicyStatementCancellationPending.SubSequence>;
using CustomForm = Telnenor.FormKDAddCustom.getControlPolicyNoCodeDownload;
using SequenceModel = Metalama.Compiler.UCOMIRunningObjectTableTaskWaitEnd.Sequence;
using SfForm = Syncfusion.WinForms.Controls.SfForm;

namespace Telnenor.FormKDAddCustom
{
    internal partial class getControlPolicyNoCodeDownload : Syncfusion.WinForms.Controls.SfForm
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

        /// <summary>
        /// This is a static wrapper that takes the form explicitly. It exists so the instance call
        /// can be stored as a delegate*&lt;CustomForm, void&gt; in the function table.
        /// </summary>
        private static void RunFormAction1(getControlPolicyNoCodeDownload form) => form.SetAtStrongNameTokenFromAssemblyEx();

        /// <summary>
        /// The static constructor runs each initializer once, before first use of the type.
        /// InitializeFunctionTable comes last, so the function tables are only filled after every
        /// other initializer has returned.
        /// </summary>
        static getControlPolicyNoCodeDownload()
        {
            getInstantiationArgsSurrogateEncoder();
            StandardParameterInfo();
            EncoderFallbackgetDeploymentFlags();
            NeversetCapacity();
            ObjectHolderListEnumeratorLegalBlockSizes();
            SendIsReadOnly();
            CreateAggregatedObjectIsSame();
            addFirstChanceExceptionHelpLink();
            ObjectStringSoapNonPositiveInteger();
            CancellationTokenSourceServerObjectTerminatorSink();
            CultureNamegetEnvoySinks();
            DeletedAccountRegisterWellKnownServiceType();
            getDemandedResourcesUseNetCoreTimer();
            getDayNamesSecurityManager();
            AssemblyRegistrationFlagsAppendAllText();
            LongPathHelpergetHostContext();
            BuiltinUsersSidRevertDeny();
            setControlPrincipalgetFeature();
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
                delegate*<CustomForm,
                    void>)
                    (
                    &RunFormAction1)
            };
        }
        /// <summary>
        /// This returns the shared end-action list itself, not a copy. Writes through SetItem,
        /// InsertItem or RemoveItemAt change it for every other reader of that list.
        /// </summary>
        private static System.Collections.Generic.List<string> GetEndActions() => DaysgetWindowClassSection.FilterNameIgnoreCaseIntersect.endActionDowngradeFromWriterLock;
        private static int GetCount(System.Collections.Generic.List<string> list) => list.Count;
        /// <summary>
        /// Indexing throws ArgumentOutOfRangeException when index is negative or not less than the
        /// list's Count. Callers should check the index against GetCount first.
        /// </summary>
        private static string GetItem(System.Collections.Generic.List<string> list,
            int index)
        =>
        list
        [
        index
        ];
        /// <summary>
        /// string.Contains compares ordinally and is case-sensitive. For example, "Stop" does not
        /// contain "stop". A null value throws ArgumentNullException.
        /// </summary>
        private static bool ContainsText(string text, string value)
        =>
        text.Contains
        (
        value
        );
        private static string GetItem2(System.Collections.Generic.List<string> list,
            int index)
        =>
        list
        [
        index
        ];
        /// <summary>
        /// If either operand is null it is treated as empty, so Concat(null, "x") returns "x".
        /// </summary>
        private static string Concat(string first,
            string second)
        => first + second;
        private static void SetItem(System.Collections.Generic.List<string> list, int index, string value)
        =>
        list[index]
        =
        value;
        /// <summary>
        /// Insert accepts an index from 0 to Count inclusive. Inserting at Count appends, and any
        /// larger index throws.
        /// </summary>
        private static void InsertItem(System.Collections.Generic.List<string> list,
        int index,
            string value)
        =>
        list.Insert(index, value);
        private static int GetCount2(System.Collections.Generic.List<string> list) => list.Count;
        /// <summary>
        /// RemoveAt shifts every later item down by one. When removing several items in a loop, go
        /// from the highest index down, or the indices will skip.
        /// </summary>
        private static void RemoveItemAt(System.Collections.Generic.List<string> list, int index) => list.RemoveAt(index);
        private static void WriteLine(string text) => System.Console.WriteLine(text);
        private static SequenceModel GetSequence(getControlPolicyNoCodeDownload form) => form.sequence;
        private static SubSequenceCollection GetSubSequences(SequenceModel sequence) => sequence.subSequences;
        private static int GetSequenceId(SequenceModel sequence) => sequence.id;
        /// <summary>
        /// The new sub-step is created with the sequence's id, which links it to its parent
        /// sequence.
        /// </summary>
        private static SubSequenceModel CreateSubSequence(int id)
        =>
            new(id);
        private static bool IsStartTimeEnabled(SequenceModel sequence) => sequence.startTimeEnabled;
        private static SubSequenceModel GetSubSequence(getControlPolicyNoCodeDownload form) => form.subSequence;
        private static System.DateTime GetStartTime(SequenceModel sequence) => sequence.startTime;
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
        /// <summary>
        /// endTimePrev is nullable, so passing null clears the previous end time instead of setting
        /// it.
        /// </summary>
        private static void SetEndTimePrev(SubSequenceModel subSequence, System.DateTime? endTime) => subSequence.endTimePrev = endTime;
        private static string GetStatements(SequenceModel sequence, SequenceModel.StatementsPart? part) => sequence.GetStatements(part);
        private static Syncfusion.WinForms.DataGrid.SfDataGrid GetDataGrid(getControlPolicyNoCodeDownload form) => form.dataGrid;
        private static Syncfusion.WinForms.DataGrid.Renderers.GridCellRendererCollection GetCellRenderers(Syncfusion.WinForms.DataGrid.SfDataGrid grid) => grid.CellRenderers;
        private static CustomForm.setArgsTNNt CreateRenderer1()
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
        private static void RunFormAction2(getControlPolicyNoCodeDownload form) => form.DecoderReplacementFallbackBufferParameterModifier();
        private static void RunFormAction3(getControlPolicyNoCodeDownload form) => form.GetSessionIdForMethodMessagegetAssemblyIdentity();
        private static Syncfusion.Windows.Forms.Tools.MultiColumnComboBox GetComboBox(getControlPolicyNoCodeDownload form) => form.multiColumnComboBox;
        private static System.Windows.Forms.BindingSource GetComboBindingSource(getControlPolicyNoCodeDownload form) => form.comboBindingSource;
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
        private static SubSequenceCollection GetFormSubSequences(getControlPolicyNoCodeDownload form) => form.subSequences;
        /// <summary>
        /// The returned enumerator must be disposed, which is what DisposeObject is for. Changing
        /// the collection while enumerating makes MoveNext throw InvalidOperationException.
        /// </summary>
        private static System.Collections.Generic.IEnumerator<SubSequenceModel> GetSubSequenceEnumerator(System.Collections.ObjectModel.Collection<SubSequenceModel> collection)
        =>
        collection
        .GetEnumerator
        (
        );
        private static SubSequenceModel GetCurrentSubSequence(System.Collections.Generic.IEnumerator<SubSequenceModel> enumerator)
        =>
        enumerator
        .Current;
        private static Config GetConfig() => DaysgetWindowClassSection.FilterNameIgnoreCaseIntersect.config;
        private static Telnenor.grfModeSiteServerAuthority.InTypeMaskISymbolNamespace<SequenceModel> GetSequences(Config config) => config.sequences;
        /// <summary>
        /// This cached id selector is used with SelectIds to turn the config's sequences into their
        /// id values.
        /// </summary>
        private static System.Func<SequenceModel, int> GetCachedIdSelector() => WriteLineAsyncUnicode.SponsorStateInfoEnvoyInfo;
        private static WriteLineAsyncUnicode GetLambdaHolder() => WriteLineAsyncUnicode.setInheritedTaskWait;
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
        private static void AddSubSequence(System.Collections.ObjectModel.Collection<SubSequenceModel> collection, SubSequenceModel subSequence)
        =>
        collection
        .
        Add
        (subSequence
        );
        private static bool MoveNext(System.Collections.IEnumerator enumerator)
        =>
        enumerator
        .MoveNext
        (
        );
        private static void DisposeObject(System.IDisposable disposable) => disposable.Dispose();
        private static string Serialize2(object value)
        =>
            Newtonsoft
            .Json
            .JsonConvert
            .SerializeObject
            (
            value);
        /// <summary>
        /// A whole sub-step collection is copied the same way through JSON. The result is a new
        /// collection that shares no items with the source.
        /// </summary>
        private static Telnenor
        .grfModeSiteServerAuthority
        .InTypeMaskISymbolNamespace<SubSequenceModel> DeserializeSubSequences(string json)
        =>
            Newtonsoft
            .Json
            .JsonConvert
            .DeserializeObject<Telnenor.grfModeSiteServerAuthority.InTypeMaskISymbolNamespace<SubSequenceModel>>(json);
        private static System.Windows.Forms.BindingSource GetGridBindingSource(getControlPolicyNoCodeDownload form) => form.gridBindingSource;
        private static void SetBindingSourceDataSource(System.Windows.Forms.BindingSource bindingSource, object dataSource) => bindingSource.DataSource = dataSource;
        private static void SetGridDataSource(Syncfusion.WinForms.DataGrid.SfDataGrid grid, object dataSource) => grid.DataSource = dataSource;
        private static Syncfusion.WinForms.DataGrid.Columns GetColumns(Syncfusion.WinForms.DataGrid.SfDataGrid grid) => grid.Columns;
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
        private static getControlPolicyNoCodeDownload.OptionalPermissionsInheritanceFlags CreateRenderer2() => new();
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
        private static getControlPolicyNoCodeDownload.getCharsSqrt CreateSelector(int id, SubSequenceCollection subSequences) => new(id, subSequences);
        /// <summary>
        /// When an IDataSourceSelector is set, the combo column takes its items per row from the
        /// selector rather than from the column's fixed DataSource.
        /// </summary>
        private static void SetDataSourceSelector(Syncfusion.WinForms.DataGrid.GridComboBoxColumn column, Syncfusion.WinForms.DataGrid.IDataSourceSelector selector) => column.IDataSourceSelector = selector;
        private static bool IsStartTimeEnabled2(SequenceModel sequence) => sequence.startTimeEnabled;
        /// <summary>
        /// Column visibility follows the sequence's startTimeEnabled flag. Start-time fields show
        /// only when the sequence uses a start time.
        /// </summary>
        private static void SetColumnVisible(Syncfusion.WinForms.DataGrid.GridColumnBase column, bool visible) => column.Visible = visible;
        private static bool IsStartTimeEnabled3(SequenceModel sequence) => sequence.startTimeEnabled;
        private static void SetColumnVisible2(Syncfusion.WinForms.DataGrid.GridColumnBase column, bool visible) => column.Visible = visible;
        private static int GetHeight(System.Windows.Forms.Control control) => control.Height;
        private static void SetHeight2(System.Windows.Forms.Control control, int height) => control.Height = height;
        private static System.Windows.Forms.Label GetLabel(getControlPolicyNoCodeDownload form) => form.label;
        private static bool IsStartTimeEnabled4(SequenceModel sequence) => sequence.startTimeEnabled;
        private static void SetVisible(System.Windows.Forms.Control control, bool visible) => control.Visible = visible;
        private static System.Collections.Generic.List<string> GetEndActions2() => DaysgetWindowClassSection.FilterNameIgnoreCaseIntersect.endActionDowngradeFromWriterLock;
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
        private static Syncfusion.WinForms.DataGrid.SfDataGrid GetDataGrid2(getControlPolicyNoCodeDownload form) => form.dataGrid;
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
        private static System.Windows.Forms.Control.ControlCollection GetControls(System.Windows.Forms.Control control) => control.Controls;
        private static Syncfusion.Windows.Forms.Tools.NumericUpDownExt GetNumericUpDown(getControlPolicyNoCodeDownload form) => form.numericUpDown;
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
        /// The Point is boxed as object, so it must be unboxed as System.Drawing.Point before it is
        /// passed to SetLocation.
        /// </summary>
        private static object CreatePoint(int x, int y)
        =>
            new System.Drawing.Point
            (
            x,
            y);
        private static void SetLocation(System.Windows.Forms.Control control,
            System.Drawing.Point location)
        =>
            control.Location = location;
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
