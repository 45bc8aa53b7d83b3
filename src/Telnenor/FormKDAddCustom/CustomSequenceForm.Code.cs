/*
 * Builds and saves a custom sequence window's output. GetCode joins the window sequence's start
 * statements, one subSeq block per row, and its end statements, then stamps the result. For each
 * row block, a JSON copy of the row's sequence is given the row's day offset, hour and minute.
 * dataGrid_QueryUnboundRowInfo fills the grid's summary row from the form's subSequence. On
 * closing, the rows are copied into the configuration's matching sequence, the configuration is
 * saved, and the new code goes into the edit control. The many static one-line helpers wrap single
 * reads, writes and library calls, and the Initialize*Helpers methods store their addresses in
 * nint tables.
 */
using Newtonsoft.Json;
using Syncfusion.Windows.Forms.Edit;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.GridCommon.ScrollAxis;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Telnenor.FormKDAddCustom
{
    internal partial class CustomSequenceForm : SfForm
    {
        /// <summary>
        /// The grid word helpers work on the shared Globals.Current.strings list in place, so any
        /// change they make is seen by every other group reading that list.
        /// </summary>
        private static List<string> GetGridWordList()
        {
            return Globals.Current.strings;
        }

        private static int CountGridWords(List<string> list)
        {
            return list.Count;
        }

        /// <summary>
        /// List indexing throws ArgumentOutOfRangeException for an index below 0 or at or past
        /// Count.
        /// </summary>
        private static string GetGridWord(List<string> list, int index)
        {
            return list[index];
        }

        /// <summary>
        /// string.Contains compares ordinally and throws when value is null.
        /// </summary>
        private static bool GridTextContains(string text, string value)
        {
            return text.Contains(value);
        }

        private static string ReadGridWord(List<string> list, int index)
        {
            return list[index];
        }

        private static string JoinGridText(string first, string second)
        {
            return first + second;
        }

        /// <summary>
        /// Replaces an existing slot. The index must already be inside the list.
        /// </summary>
        private static void SetGridWord(List<string> list, int index, string value)
        {
            list[index] = value;
        }

        /// <summary>
        /// Insert accepts an index equal to Count, which appends. Items at and after the index move
        /// up by one.
        /// </summary>
        private static void InsertGridWord(List<string> list, int index, string value)
        {
            list.Insert(index, value);
        }

        private static int GetGridWordTotal(List<string> list)
        {
            return list.Count;
        }

        /// <summary>
        /// Items after the index move down by one, so Count shrinks by one.
        /// </summary>
        private static void RemoveGridWord(List<string> list, int index)
        {
            list.RemoveAt(index);
        }

        private static void WriteGridLog(string input)
        {
            // Writes to standard output, which a WinForms process usually shows nowhere.
            Console.WriteLine(input);
        }

        private static BindingSource GetBindingSource(CustomSequenceForm form)
        {
            return form.gridBindingSource;
        }

        /// <summary>
        /// With metadataChanged false, bound controls re-read item values. With true, they also
        /// re-read the list's shape, such as its columns.
        /// </summary>
        private static void ResetBindingSource(BindingSource source, bool metadataChanged)
        {
            source.ResetBindings(metadataChanged);
        }

        private static System.ComponentModel.BindingList<Telnenor.CustomSequences.SubSequence> GetGridSubSequences(CustomSequenceForm form)
        {
            return form.subSequences;
        }

        /// <summary>
        /// Setting DataSource rebinds the source, and bound controls reload from the new object.
        /// </summary>
        private static void SetBindingSourceData(BindingSource source, object data)
        {
            source.DataSource = data;
        }

        private static SfDataGrid GetDataGrid(CustomSequenceForm form)
        {
            return form.dataGrid;
        }

        /// <summary>
        /// Assigning SfDataGrid.DataSource makes the grid rebuild its rows from the new source.
        /// </summary>
        private static void SetDataGridSource(SfDataGrid grid, object data)
        {
            grid.DataSource = data;
        }

        /// <summary>
        /// Stores the seventeen grid helper addresses. Slots 0 to 10 are the shared word and log
        /// helpers, and slots 11 to 16 are the binding-source and grid ones. The delegate* cast on
        /// each slot must match the helper's signature exactly.
        /// </summary>
        private static unsafe void InitializeGridHelpers()
        {
            gridHelperTable = new nint[17];
            gridHelperTable[0] = (nint)(delegate*<List<string>>)&GetGridWordList;
            gridHelperTable[1] = (nint)(delegate*<List<string>, int>)&CountGridWords;
            gridHelperTable[2] = (nint)(delegate*<List<string>, int, string>)&GetGridWord;
            gridHelperTable[3] = (nint)(delegate*<string, string, bool>)&GridTextContains;
            gridHelperTable[4] = (nint)(delegate*<List<string>, int, string>)&ReadGridWord;
            gridHelperTable[5] = (nint)(delegate*<string, string, string>)&JoinGridText;
            gridHelperTable[6] = (nint)(delegate*<List<string>, int, string, void>)&SetGridWord;
            gridHelperTable[7] = (nint)(delegate*<List<string>, int, string, void>)&InsertGridWord;
            gridHelperTable[8] = (nint)(delegate*<List<string>, int>)&GetGridWordTotal;
            gridHelperTable[9] = (nint)(delegate*<List<string>, int, void>)&RemoveGridWord;
            gridHelperTable[10] = (nint)(delegate*<string, void>)&WriteGridLog;
            gridHelperTable[11] = (nint)(delegate*<CustomSequenceForm, BindingSource>)&GetBindingSource;
            gridHelperTable[12] = (nint)(delegate*<BindingSource, bool, void>)&ResetBindingSource;
            gridHelperTable[13] = (nint)(delegate*<CustomSequenceForm, System.ComponentModel.BindingList<Telnenor.CustomSequences.SubSequence>>)&GetGridSubSequences;
            gridHelperTable[14] = (nint)(delegate*<BindingSource, object, void>)&SetBindingSourceData;
            gridHelperTable[15] = (nint)(delegate*<CustomSequenceForm, SfDataGrid>)&GetDataGrid;
            gridHelperTable[16] = (nint)(delegate*<SfDataGrid, object, void>)&SetDataGridSource;
        }

        /// <summary>
        /// The editor word helpers repeat the grid ones over the same shared list. A change made
        /// through either group is visible to both.
        /// </summary>
        private static List<string> GetEditorWordList()
        {
            return Globals.Current.strings;
        }

        private static int CountEditorWords(List<string> list)
        {
            return list.Count;
        }

        private static string GetEditorWord(List<string> list, int index)
        {
            return list[index];
        }

        /// <summary>
        /// Ordinal Contains, as in GridTextContains.
        /// </summary>
        private static bool EditorTextContains(string text, string value)
        {
            return text.Contains(value);
        }

        private static string ReadEditorWord(List<string> list, int index)
        {
            return list[index];
        }

        private static string JoinEditorText(string first, string second)
        {
            return first + second;
        }

        /// <summary>
        /// Replaces an existing slot, as in SetGridWord.
        /// </summary>
        private static void SetEditorWord(List<string> list, int index, string value)
        {
            list[index] = value;
        }

        private static void InsertEditorWord(List<string> list, int index, string value)
        {
            // Insert accepts an index equal to Count, as in InsertGridWord.
            list.Insert(index, value);
        }

        private static int GetEditorWordTotal(List<string> list)
        {
            return list.Count;
        }

        private static void RemoveEditorWord(List<string> list, int index)
        {
            // RemoveAt shifts later items down, as in RemoveGridWord.
            list.RemoveAt(index);
        }

        private static void WriteEditorLog(string input)
        {
            Console.WriteLine(input);
        }

        private static System.ComponentModel.BindingList<global::Telnenor.Sequences.Sequence> GetConfigSequences(Config config)
        {
            // Returns the configuration's own list, not a copy, so changes to its items change the
            // configuration.
            return config.sequences;
        }

        private static IEnumerable<global::Telnenor.Sequences.Sequence> FilterSequences(IEnumerable<global::Telnenor.Sequences.Sequence> sequences, Func<global::Telnenor.Sequences.Sequence, bool> predicate)
        {
            // Where is lazy: the predicate runs only when the result is enumerated, so it sees the
            // list as it stands at that moment.
            return sequences.Where(predicate);
        }

        private static global::Telnenor.Sequences.Sequence GetFirstSequence(IEnumerable<global::Telnenor.Sequences.Sequence> sequences)
        {
            // First throws InvalidOperationException when nothing matches.
            // CustomSequenceForm_FormClosing relies on this for the id lookup.
            return sequences.First();
        }

        private static System.ComponentModel.BindingList<Telnenor.CustomSequences.SubSequence> GetEditorSubSequences(CustomSequenceForm form)
        {
            return form.subSequences;
        }

        private static string SerializeSubSequences(object value)
        {
            // Serializes a BindingList as a JSON array of its items.
            return JsonConvert.SerializeObject(value);
        }

        private static System.ComponentModel.BindingList<Telnenor.CustomSequences.SubSequence> DeserializeSubSequences(string json)
        {
            // Builds a new BindingList and new SubSequence objects from the JSON, separate from
            // the ones that were serialized.
            return JsonConvert.DeserializeObject<System.ComponentModel.BindingList<Telnenor.CustomSequences.SubSequence>>(json);
        }

        private static void AssignSubSequences(global::Telnenor.Sequences.Sequence sequence, System.ComponentModel.BindingList<Telnenor.CustomSequences.SubSequence> subSequences)
        {
            // Replaces the sequence's list reference instead of editing the list's items.
            sequence.subSequences = subSequences;
        }

        private static global::Telnenor.Sequences.ConfigFile.SaveResult SaveConfigFile(object value)
        {
            // Hands the whole object to ConfigFile.Save and returns its SaveResult.
            return global::Telnenor.Sequences.ConfigFile.Save(value);
        }

        private static SfForm GetOwnerForm(CustomSequenceForm form)
        {
            return form.ownerForm;
        }

        private static string SerializeValue(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        private static EditControl GetEditControl(CustomSequenceForm form)
        {
            return form.editControl;
        }

        private static string GetSequenceCode(CustomSequenceForm form)
        {
            // Rebuilds the code on every call, since GetCode keeps no cache.
            return form.GetCode();
        }

        private static void SetEditorText(EditControl editor, string text)
        {
            editor.Text = text;
        }

        private static void GoToEditorPosition(EditControl editor, int position)
        {
            // Moves the edit control to the given position.
            editor.GoTo(position);
        }

        /// <summary>
        /// Stores the editor helper addresses in a twenty-eight-slot table. The first eleven slots
        /// are the shared word and log helpers, and the rest are the configuration, JSON, save and
        /// editor ones that CustomSequenceForm_FormClosing calls.
        /// </summary>
        private static unsafe void InitializeEditorHelpers()
        {
            editorHelperTable = new nint[28];
            editorHelperTable[0] = (nint)(delegate*<List<string>>)&GetEditorWordList;
            editorHelperTable[1] = (nint)(delegate*<List<string>, int>)&CountEditorWords;
            editorHelperTable[2] = (nint)(delegate*<List<string>, int, string>)&GetEditorWord;
            editorHelperTable[3] = (nint)(delegate*<string, string, bool>)&EditorTextContains;
            editorHelperTable[4] = (nint)(delegate*<List<string>, int, string>)&ReadEditorWord;
            editorHelperTable[5] = (nint)(delegate*<string, string, string>)&JoinEditorText;
            editorHelperTable[6] = (nint)(delegate*<List<string>, int, string, void>)&SetEditorWord;
            editorHelperTable[7] = (nint)(delegate*<List<string>, int, string, void>)&InsertEditorWord;
            editorHelperTable[8] = (nint)(delegate*<List<string>, int>)&GetEditorWordTotal;
            editorHelperTable[9] = (nint)(delegate*<List<string>, int, void>)&RemoveEditorWord;
            editorHelperTable[10] = (nint)(delegate*<string, void>)&WriteEditorLog;
            editorHelperTable[11] = (nint)(delegate*<Config>)&GetConfig;
            editorHelperTable[12] = (nint)(delegate*<Config, System.ComponentModel.BindingList<global::Telnenor.Sequences.Sequence>>)&GetConfigSequences;
            editorHelperTable[14] = (nint)(delegate*<IEnumerable<global::Telnenor.Sequences.Sequence>, Func<global::Telnenor.Sequences.Sequence, bool>, IEnumerable<global::Telnenor.Sequences.Sequence>>)&FilterSequences;
            editorHelperTable[15] = (nint)(delegate*<IEnumerable<global::Telnenor.Sequences.Sequence>, global::Telnenor.Sequences.Sequence>)&GetFirstSequence;
            editorHelperTable[16] = (nint)(delegate*<CustomSequenceForm, System.ComponentModel.BindingList<Telnenor.CustomSequences.SubSequence>>)&GetEditorSubSequences;
            editorHelperTable[17] = (nint)(delegate*<object, string>)&SerializeSubSequences;
            editorHelperTable[18] = (nint)(delegate*<string, System.ComponentModel.BindingList<Telnenor.CustomSequences.SubSequence>>)&DeserializeSubSequences;
            editorHelperTable[19] = (nint)(delegate*<global::Telnenor.Sequences.Sequence, System.ComponentModel.BindingList<Telnenor.CustomSequences.SubSequence>, void>)&AssignSubSequences;
            editorHelperTable[20] = (nint)(delegate*<object, global::Telnenor.Sequences.ConfigFile.SaveResult>)&SaveConfigFile;
            editorHelperTable[21] = (nint)(delegate*<CustomSequenceForm, global::Telnenor.Sequences.Sequence>)&GetCurrentSequence;
            editorHelperTable[22] = (nint)(delegate*<CustomSequenceForm, SfForm>)&GetOwnerForm;
            editorHelperTable[23] = (nint)(delegate*<object, string>)&SerializeValue;
            editorHelperTable[24] = (nint)(delegate*<CustomSequenceForm, EditControl>)&GetEditControl;
            editorHelperTable[25] = (nint)(delegate*<CustomSequenceForm, string>)&GetSequenceCode;
            editorHelperTable[26] = (nint)(delegate*<EditControl, string, void>)&SetEditorText;
            editorHelperTable[27] = (nint)(delegate*<EditControl, int, void>)&GoToEditorPosition;
        }

        private static List<string> GetRowWordList()
        {
            return Globals.Current.strings;
        }

        private static int CountRowWords(List<string> list)
        {
            return list.Count;
        }

        /// <summary>
        /// The row word helpers index the shared list just as the grid and editor groups do.
        /// </summary>
        private static string GetRowWord(List<string> list, int index)
        {
            return list[index];
        }

        private static string ReadRowWord(List<string> list, int index)
        {
            return list[index];
        }

        /// <summary>
        /// Plain concatenation. A null operand counts as an empty string.
        /// </summary>
        private static string JoinRowText(string first, string second)
        {
            return first + second;
        }

        private static void SetRowWord(List<string> list, int index, string value)
        {
            list[index] = value;
        }

        private static void InsertRowWord(List<string> list, int index, string value)
        {
            // Insert accepts an index equal to Count, which appends.
            list.Insert(index, value);
        }

        private static int GetRowWordTotal(List<string> list)
        {
            return list.Count;
        }

        private static void RemoveRowWord(List<string> list, int index)
        {
            // RemoveAt shifts later items down by one.
            list.RemoveAt(index);
        }

        private static void WriteRowLog(string input)
        {
            Console.WriteLine(input);
        }

        private static UnboundActions GetUnboundAction(QueryUnboundRowInfoArgs args)
        {
            // QueryData is the action in which the grid asks for a cell's value.
            // dataGrid_QueryUnboundRowInfo ignores every other action.
            return args.UnboundAction;
        }

        private static RowColumnIndex GetRowColumnIndex(QueryUnboundRowInfoArgs args)
        {
            return args.RowColumnIndex;
        }

        private static int GetColumnIndex(ref RowColumnIndex index)
        {
            // Gives the column index that dataGrid_QueryUnboundRowInfo uses to choose the cell's
            // value.
            return index.ColumnIndex;
        }

        private static Telnenor.CustomSequences.SubSequence GetSelectedSubSequence(CustomSequenceForm form)
        {
            // The form's single subSequence, which feeds the summary row. It is not one of the
            // rows in subSequences.
            return form.subSequence;
        }

        private static string GetSequenceName(Telnenor.CustomSequences.SubSequence subSequence)
        {
            return subSequence.seqName;
        }

        private static void SetUnboundValue(QueryUnboundRowInfoArgs args, object value)
        {
            args.Value = value;
        }

        /// <summary>
        /// Returns the offset text itself, not offsetDisabled.
        /// </summary>
        private static string GetOffset(Telnenor.CustomSequences.SubSequence subSequence)
        {
            return subSequence.offset;
        }

        private static string GetOffsetDisabled(Telnenor.CustomSequences.SubSequence subSequence)
        {
            return subSequence.offsetDisabled;
        }

        private static string GetStartTimeDisplay(Telnenor.CustomSequences.SubSequence subSequence)
        {
            return subSequence.startTimeDisplay;
        }

        private static string GetDurationDisplay(Telnenor.CustomSequences.SubSequence subSequence)
        {
            return subSequence.durationDisplay;
        }

        private static string GetEndTimeDisplay(Telnenor.CustomSequences.SubSequence subSequence)
        {
            return subSequence.endTimeDisplay;
        }

        private static void SetHandled(GridHandledEventArgs args, bool handled)
        {
            // Setting Handled to true tells the grid that the handler has supplied the cell.
            args.Handled = handled;
        }

        /// <summary>
        /// Stores the twenty-two unbound-row helper addresses: ten shared word and log slots, then
        /// the event-argument, summary-row and Handled helpers.
        /// </summary>
        private static unsafe void InitializeUnboundRowHelpers()
        {
            unboundRowInfoTable = new nint[22];
            unboundRowInfoTable[0] = (nint)(delegate*<List<string>>)&GetRowWordList;
            unboundRowInfoTable[1] = (nint)(delegate*<List<string>, int>)&CountRowWords;
            unboundRowInfoTable[2] = (nint)(delegate*<List<string>, int, string>)&GetRowWord;
            unboundRowInfoTable[3] = (nint)(delegate*<List<string>, int, string>)&ReadRowWord;
            unboundRowInfoTable[4] = (nint)(delegate*<string, string, string>)&JoinRowText;
            unboundRowInfoTable[5] = (nint)(delegate*<List<string>, int, string, void>)&SetRowWord;
            unboundRowInfoTable[6] = (nint)(delegate*<List<string>, int, string, void>)&InsertRowWord;
            unboundRowInfoTable[7] = (nint)(delegate*<List<string>, int>)&GetRowWordTotal;
            unboundRowInfoTable[8] = (nint)(delegate*<List<string>, int, void>)&RemoveRowWord;
            unboundRowInfoTable[9] = (nint)(delegate*<string, void>)&WriteRowLog;
            unboundRowInfoTable[10] = (nint)(delegate*<QueryUnboundRowInfoArgs, UnboundActions>)&GetUnboundAction;
            unboundRowInfoTable[11] = (nint)(delegate*<QueryUnboundRowInfoArgs, RowColumnIndex>)&GetRowColumnIndex;
            unboundRowInfoTable[12] = (nint)(delegate*<ref RowColumnIndex, int>)&GetColumnIndex;
            unboundRowInfoTable[13] = (nint)(delegate*<CustomSequenceForm, Telnenor.CustomSequences.SubSequence>)&GetSelectedSubSequence;
            unboundRowInfoTable[14] = (nint)(delegate*<Telnenor.CustomSequences.SubSequence, string>)&GetSequenceName;
            unboundRowInfoTable[15] = (nint)(delegate*<QueryUnboundRowInfoArgs, object, void>)&SetUnboundValue;
            unboundRowInfoTable[16] = (nint)(delegate*<Telnenor.CustomSequences.SubSequence, string>)&GetOffset;
            unboundRowInfoTable[17] = (nint)(delegate*<Telnenor.CustomSequences.SubSequence, string>)&GetOffsetDisabled;
            unboundRowInfoTable[18] = (nint)(delegate*<Telnenor.CustomSequences.SubSequence, string>)&GetStartTimeDisplay;
            unboundRowInfoTable[19] = (nint)(delegate*<Telnenor.CustomSequences.SubSequence, string>)&GetDurationDisplay;
            unboundRowInfoTable[20] = (nint)(delegate*<Telnenor.CustomSequences.SubSequence, string>)&GetEndTimeDisplay;
            unboundRowInfoTable[21] = (nint)(delegate*<GridHandledEventArgs, bool, void>)&SetHandled;
        }

        private static List<string> GetLoadWordList()
        {
            return Globals.Current.strings;
        }

        private static int CountLoadWords(List<string> list)
        {
            return list.Count;
        }

        private static string GetLoadWord(List<string> list, int index)
        {
            return list[index];
        }

        private static bool LoadTextContains(string text, string value)
        {
            return text.Contains(value);
        }

        private static string ReadLoadWord(List<string> list, int index)
        {
            return list[index];
        }

        private static string JoinLoadText(string first, string second)
        {
            return first + second;
        }

        private static void SetLoadWord(List<string> list, int index, string value)
        {
            list[index] = value;
        }

        private static void InsertLoadWord(List<string> list, int index, string value)
        {
            list.Insert(index, value);
        }

        private static int GetLoadWordTotal(List<string> list)
        {
            return list.Count;
        }

        private static void RemoveLoadWord(List<string> list, int index)
        {
            list.RemoveAt(index);
        }

        private static void WriteLoadLog(string input)
        {
            Console.WriteLine(input);
        }

        private static System.ComponentModel.BindingList<Telnenor.CustomSequences.SubSequence> GetLoadedSubSequences(CustomSequenceForm form)
        {
            // Returns the bound row list itself. GetCode enumerates this list.
            return form.subSequences;
        }

        private static int CountSubSequences(Collection<Telnenor.CustomSequences.SubSequence> subSequences)
        {
            return subSequences.Count;
        }

        private static global::Telnenor.Sequences.Sequence GetLoadedSequence(CustomSequenceForm form)
        {
            return form.sequence;
        }

        private static string GetSequenceTargetName(global::Telnenor.Sequences.Sequence sequence)
        {
            return sequence.targetName;
        }

        private static Telnenor.CustomSequences.SubSequence GetLoadedSubSequence(CustomSequenceForm form)
        {
            return form.subSequence;
        }

        private static DateTime? GetSubSequenceStartTime(Telnenor.CustomSequences.SubSequence subSequence)
        {
            return subSequence.startTime;
        }

        private static bool HasStartTime(ref DateTime? startTime)
        {
            // HasStartTime and the later HasStartTimeFor* helpers all read HasValue on the same
            // kind of nullable.
            return startTime.HasValue;
        }

        private static string GetSubSequenceStartDisplay(Telnenor.CustomSequences.SubSequence subSequence)
        {
            return subSequence.startTimeDisplay;
        }

        private static string ConcatParts(string[] parts)
        {
            // string.Concat over an array treats null entries as empty strings.
            return string.Concat(parts);
        }

        private static Telnenor.CustomSequences.SubSequence GetCurrentSubSequenceItem(IEnumerator<Telnenor.CustomSequences.SubSequence> enumerator)
        {
            return enumerator.Current;
        }

        private static string GetSubSequenceTargetName(Telnenor.CustomSequences.SubSequence subSequence)
        {
            return subSequence.targetName;
        }

        private static int GetSubSequenceCount(Collection<Telnenor.CustomSequences.SubSequence> subSequences)
        {
            return subSequences.Count;
        }

        private static Telnenor.CustomSequences.SubSequence GetSubSequenceAt(Collection<Telnenor.CustomSequences.SubSequence> subSequences, int index)
        {
            return subSequences[index];
        }

        /// <summary>
        /// MoveNext returns false once the last item has been passed, which ends the loop in
        /// GetCode.
        /// </summary>
        private static bool MoveNextItem(System.Collections.IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        private static void DisposeItem(IDisposable disposable)
        {
            disposable.Dispose();
        }

        private static object WrapStatementsPart(global::Telnenor.Sequences.Sequence.StatementsPart part)
        {
            // Wraps the part in a one-element nullable array.
            return new global::Telnenor.Sequences.Sequence.StatementsPart?[]
            {
                part
            };
        }

        private static string GetSequenceStatements(global::Telnenor.Sequences.Sequence sequence, global::Telnenor.Sequences.Sequence.StatementsPart? part)
        {
            // Returns the statements text for the requested part.
            return sequence.GetStatements(part);
        }

        private static string JoinThree(string first, string second, string third)
        {
            return first + second + third;
        }

        private static global::Telnenor.Sequences.Sequence GetLinkedSequence(Telnenor.CustomSequences.SubSequence subSequence)
        {
            // Reading subSeqGet rebuilds the row's copy from the configuration on each call, so
            // every use starts from the configuration's current sequence.
            return subSequence.subSeqGet;
        }

        private static string SerializeSequence(object value)
        {
            // The serialize and deserialize pair used in GetCode gives each row a copy of its own
            // to change.
            return JsonConvert.SerializeObject(value);
        }

        private static global::Telnenor.Sequences.Sequence DeserializeSequence(string json)
        {
            return JsonConvert.DeserializeObject<global::Telnenor.Sequences.Sequence>(json);
        }

        private static DateTime? GetStartTimeForEnable(Telnenor.CustomSequences.SubSequence subSequence)
        {
            return subSequence.startTime;
        }

        private static bool HasStartTimeForEnable(ref DateTime? startTime)
        {
            return startTime.HasValue;
        }

        /// <summary>
        /// Set to false when the row has no start time, in which case GetCode leaves the day
        /// offset, hour and minute as the copy already has them.
        /// </summary>
        private static void SetStartTimeEnabled(global::Telnenor.Sequences.Sequence sequence, bool enabled)
        {
            sequence.startTimeEnabled = enabled;
        }

        private static DateTime? GetStartTimeForOffset(Telnenor.CustomSequences.SubSequence subSequence)
        {
            return subSequence.startTime;
        }

        private static DateTime GetMinimumDate()
        {
            // Used as a common origin: each date minus MinValue gives a whole number of days, so
            // the two results can be subtracted.
            return DateTime.MinValue;
        }

        private static bool HasStartTimeForOffset(ref DateTime? startTime)
        {
            return startTime.HasValue;
        }

        private static DateTime GetStartTimeOrDefault(ref DateTime? startTime)
        {
            // GetValueOrDefault gives default(DateTime), which equals DateTime.MinValue, when
            // there is no value. GetCode calls it only after checking HasValue.
            return startTime.GetValueOrDefault();
        }

        private static TimeSpan SubtractDates(DateTime first, DateTime second)
        {
            return first - second;
        }

        private static object WrapTimeSpan(TimeSpan span)
        {
            return new TimeSpan?[]
            {
                span
            };
        }

        private static TimeSpan GetTimeSpanValue(ref TimeSpan? span)
        {
            // Value throws InvalidOperationException when the nullable is empty.
            return span.Value;
        }

        private static double GetTotalDays(ref TimeSpan span)
        {
            return span.TotalDays;
        }

        private static DateTime GetNow()
        {
            // Local time. Its Date gives today's local calendar day.
            return DateTime.Now;
        }

        private static TimeSpan GetElapsed(DateTime first, DateTime second)
        {
            return first - second;
        }

        private static double GetElapsedDays(ref TimeSpan span)
        {
            return span.TotalDays;
        }

        private static object WrapDayOffset(long offset)
        {
            // Wraps the long in a one-element nullable array.
            return new long?[]
            {
                offset
            };
        }

        private static bool HasDayOffset(ref long? offset)
        {
            return offset.HasValue;
        }

        private static bool HasDayOffsetValue(ref long? offset)
        {
            return offset.HasValue;
        }

        private static long GetDayOffsetOrDefault(ref long? offset)
        {
            // Gives 0 when there is no value.
            return offset.GetValueOrDefault();
        }

        private static long GetDayOffsetValueOrDefault(ref long? offset)
        {
            return offset.GetValueOrDefault();
        }

        private static long GetDayOffsetValue(ref long? offset)
        {
            // Value throws InvalidOperationException when the nullable is empty.
            return offset.Value;
        }

        private static void SetDayOffset(global::Telnenor.Sequences.Sequence sequence, int dayOffset)
        {
            // Whole days from today to the row's start date, as worked out in GetCode.
            sequence.dayOffsetInt = dayOffset;
        }

        private static DateTime? GetStartTimeForClock(Telnenor.CustomSequences.SubSequence subSequence)
        {
            return subSequence.startTime;
        }

        private static DateTime GetClockTimeOrDefault(ref DateTime? startTime)
        {
            return startTime.GetValueOrDefault();
        }

        private static int GetHour(ref DateTime time)
        {
            // Hour runs from 0 to 23 and Minute from 0 to 59, matching the startTimeHour and
            // startTimeMin values set in GetCode.
            return time.Hour;
        }

        private static void SetStartTimeHour(global::Telnenor.Sequences.Sequence sequence, int hour)
        {
            sequence.startTimeHour = hour;
        }

        private static int GetMinute(ref DateTime time)
        {
            return time.Minute;
        }

        private static void SetStartTimeMinute(global::Telnenor.Sequences.Sequence sequence, int minute)
        {
            sequence.startTimeMin = minute;
        }

        private static object WrapStatementsPartForCode(global::Telnenor.Sequences.Sequence.StatementsPart part)
        {
            return new global::Telnenor.Sequences.Sequence.StatementsPart?[]
            {
                part
            };
        }

        private static string GetSequenceCodeStatements(global::Telnenor.Sequences.Sequence sequence, global::Telnenor.Sequences.Sequence.StatementsPart? part)
        {
            return sequence.GetStatements(part);
        }

        private static string JoinCode(string first, string second)
        {
            return first + second;
        }

        /// <summary>
        /// Applied once, to the fully joined code text in GetCode.
        /// </summary>
        private static string StampStatements(string statements)
        {
            return global::Telnenor.Sequences.Sequence.TimeStampStatements(statements);
        }

        /// <summary>
        /// Stores the sixty-three load helper addresses used around GetCode. The first eleven slots
        /// are the shared word and log helpers, followed by the row, statement, JSON, date and
        /// day-offset helpers.
        /// </summary>
        private static unsafe void InitializeCodeHelpers()
        {
            getCodeTable = new nint[63];
            getCodeTable[0] = (nint)(delegate*<List<string>>)&GetLoadWordList;
            getCodeTable[1] = (nint)(delegate*<List<string>, int>)&CountLoadWords;
            getCodeTable[2] = (nint)(delegate*<List<string>, int, string>)&GetLoadWord;
            getCodeTable[3] = (nint)(delegate*<string, string, bool>)&LoadTextContains;
            getCodeTable[4] = (nint)(delegate*<List<string>, int, string>)&ReadLoadWord;
            getCodeTable[5] = (nint)(delegate*<string, string, string>)&JoinLoadText;
            getCodeTable[6] = (nint)(delegate*<List<string>, int, string, void>)&SetLoadWord;
            getCodeTable[7] = (nint)(delegate*<List<string>, int, string, void>)&InsertLoadWord;
            getCodeTable[8] = (nint)(delegate*<List<string>, int>)&GetLoadWordTotal;
            getCodeTable[9] = (nint)(delegate*<List<string>, int, void>)&RemoveLoadWord;
            getCodeTable[10] = (nint)(delegate*<string, void>)&WriteLoadLog;
            getCodeTable[11] = (nint)(delegate*<CustomSequenceForm, System.ComponentModel.BindingList<Telnenor.CustomSequences.SubSequence>>)&GetLoadedSubSequences;
            getCodeTable[12] = (nint)(delegate*<Collection<Telnenor.CustomSequences.SubSequence>, int>)&CountSubSequences;
            getCodeTable[13] = (nint)(delegate*<CustomSequenceForm, global::Telnenor.Sequences.Sequence>)&GetLoadedSequence;
            getCodeTable[14] = (nint)(delegate*<global::Telnenor.Sequences.Sequence, string>)&GetSequenceTargetName;
            getCodeTable[15] = (nint)(delegate*<CustomSequenceForm, Telnenor.CustomSequences.SubSequence>)&GetLoadedSubSequence;
            getCodeTable[16] = (nint)(delegate*<Telnenor.CustomSequences.SubSequence, DateTime?>)&GetSubSequenceStartTime;
            getCodeTable[17] = (nint)(delegate*<ref DateTime?, bool>)&HasStartTime;
            getCodeTable[18] = (nint)(delegate*<Telnenor.CustomSequences.SubSequence, string>)&GetSubSequenceStartDisplay;
            getCodeTable[19] = (nint)(delegate*<string[], string>)&ConcatParts;
            getCodeTable[20] = (nint)(delegate*<IEnumerator<Telnenor.CustomSequences.SubSequence>, Telnenor.CustomSequences.SubSequence>)&GetCurrentSubSequenceItem;
            getCodeTable[21] = (nint)(delegate*<Telnenor.CustomSequences.SubSequence, string>)&GetSubSequenceTargetName;
            getCodeTable[22] = (nint)(delegate*<Collection<Telnenor.CustomSequences.SubSequence>, int>)&GetSubSequenceCount;
            getCodeTable[23] = (nint)(delegate*<Collection<Telnenor.CustomSequences.SubSequence>, int, Telnenor.CustomSequences.SubSequence>)&GetSubSequenceAt;
            getCodeTable[24] = (nint)(delegate*<System.Collections.IEnumerator, bool>)&MoveNextItem;
            getCodeTable[25] = (nint)(delegate*<IDisposable, void>)&DisposeItem;
            getCodeTable[26] = (nint)(delegate*<global::Telnenor.Sequences.Sequence.StatementsPart, object>)&WrapStatementsPart;
            getCodeTable[27] = (nint)(delegate*<global::Telnenor.Sequences.Sequence, global::Telnenor.Sequences.Sequence.StatementsPart?, string>)&GetSequenceStatements;
            getCodeTable[28] = (nint)(delegate*<string, string, string, string>)&JoinThree;
            getCodeTable[29] = (nint)(delegate*<Telnenor.CustomSequences.SubSequence, global::Telnenor.Sequences.Sequence>)&GetLinkedSequence;
            getCodeTable[30] = (nint)(delegate*<object, string>)&SerializeSequence;
            getCodeTable[31] = (nint)(delegate*<string, global::Telnenor.Sequences.Sequence>)&DeserializeSequence;
            getCodeTable[32] = (nint)(delegate*<Telnenor.CustomSequences.SubSequence, DateTime?>)&GetStartTimeForEnable;
            getCodeTable[33] = (nint)(delegate*<ref DateTime?, bool>)&HasStartTimeForEnable;
            getCodeTable[34] = (nint)(delegate*<global::Telnenor.Sequences.Sequence, bool, void>)&SetStartTimeEnabled;
            getCodeTable[35] = (nint)(delegate*<Telnenor.CustomSequences.SubSequence, DateTime?>)&GetStartTimeForOffset;
            getCodeTable[36] = (nint)(delegate*<DateTime>)&GetMinimumDate;
            getCodeTable[37] = (nint)(delegate*<ref DateTime?, bool>)&HasStartTimeForOffset;
            getCodeTable[38] = (nint)(delegate*<ref DateTime?, DateTime>)&GetStartTimeOrDefault;
            getCodeTable[39] = (nint)(delegate*<DateTime, DateTime, TimeSpan>)&SubtractDates;
            getCodeTable[40] = (nint)(delegate*<TimeSpan, object>)&WrapTimeSpan;
            getCodeTable[41] = (nint)(delegate*<ref TimeSpan?, TimeSpan>)&GetTimeSpanValue;
            getCodeTable[42] = (nint)(delegate*<ref TimeSpan, double>)&GetTotalDays;
            getCodeTable[43] = (nint)(delegate*<DateTime>)&GetNow;
            getCodeTable[44] = (nint)(delegate*<DateTime, DateTime, TimeSpan>)&GetElapsed;
            getCodeTable[45] = (nint)(delegate*<ref TimeSpan, double>)&GetElapsedDays;
            getCodeTable[46] = (nint)(delegate*<long, object>)&WrapDayOffset;
            getCodeTable[47] = (nint)(delegate*<ref long?, bool>)&HasDayOffset;
            getCodeTable[48] = (nint)(delegate*<ref long?, bool>)&HasDayOffsetValue;
            getCodeTable[49] = (nint)(delegate*<ref long?, long>)&GetDayOffsetOrDefault;
            getCodeTable[50] = (nint)(delegate*<ref long?, long>)&GetDayOffsetValueOrDefault;
            getCodeTable[51] = (nint)(delegate*<ref long?, long>)&GetDayOffsetValue;
            getCodeTable[52] = (nint)(delegate*<global::Telnenor.Sequences.Sequence, int, void>)&SetDayOffset;
            getCodeTable[53] = (nint)(delegate*<Telnenor.CustomSequences.SubSequence, DateTime?>)&GetStartTimeForClock;
            getCodeTable[54] = (nint)(delegate*<ref DateTime?, DateTime>)&GetClockTimeOrDefault;
            getCodeTable[55] = (nint)(delegate*<ref DateTime, int>)&GetHour;
            getCodeTable[56] = (nint)(delegate*<global::Telnenor.Sequences.Sequence, int, void>)&SetStartTimeHour;
            getCodeTable[57] = (nint)(delegate*<ref DateTime, int>)&GetMinute;
            getCodeTable[58] = (nint)(delegate*<global::Telnenor.Sequences.Sequence, int, void>)&SetStartTimeMinute;
            getCodeTable[59] = (nint)(delegate*<global::Telnenor.Sequences.Sequence.StatementsPart, object>)&WrapStatementsPartForCode;
            getCodeTable[60] = (nint)(delegate*<global::Telnenor.Sequences.Sequence, global::Telnenor.Sequences.Sequence.StatementsPart?, string>)&GetSequenceCodeStatements;
            getCodeTable[61] = (nint)(delegate*<string, string, string>)&JoinCode;
            getCodeTable[62] = (nint)(delegate*<string, string>)&StampStatements;
        }

        private static List<string> GetFinalWordList()
        {
            return Globals.Current.strings;
        }

        private static int CountFinalWords(List<string> list)
        {
            return list.Count;
        }

        /// <summary>
        /// A two-slot table with only the shared list reader and counter.
        /// </summary>
        private static unsafe void InitializeFinalWordHelpers()
        {
            finalWordTable = new nint[2];
            finalWordTable[0] = (nint)(delegate*<List<string>>)&GetFinalWordList;
            finalWordTable[1] = (nint)(delegate*<List<string>, int>)&CountFinalWords;
        }

        /// <summary>
        /// The sequence's code: its start part, each row's sub part and its end part (the load
        /// helpers above).
        /// </summary>
        /// <summary>
        /// The code of the custom sequence: its start, each row's sequence at the row's start time,
        /// its end, stamped.
        /// </summary>
        private string GetCode()
        {
            // The window's own sequence supplies the start and end parts that wrap the row blocks.
            global::Telnenor.Sequences.Sequence sequence = GetLoadedSequence(this);
            string code = GetSequenceStatements(sequence, global::Telnenor.Sequences.Sequence.StatementsPart.mainSeqStart);
            IEnumerator<Telnenor.CustomSequences.SubSequence> rows = GetLoadedSubSequences(this).GetEnumerator();
            try
            {
                // An empty row list gives just the start part followed by the end part.
                while (MoveNextItem(rows))
                {
                    Telnenor.CustomSequences.SubSequence row = GetCurrentSubSequenceItem(rows);
                    // The copy is built from a fresh subSeqGet read, so the start settings below
                    // change only this copy. Neither the row's subSeq nor the configuration is
                    // affected.
                    global::Telnenor.Sequences.Sequence copy = DeserializeSequence(SerializeSequence(GetLinkedSequence(row)));
                    DateTime? start = GetStartTimeForEnable(row);
                    SetStartTimeEnabled(copy, HasStartTimeForEnable(ref start));
                    // When the row has no start time, the copy keeps its own day offset, hour and
                    // minute, with startTimeEnabled set to false.
                    if (HasStartTimeForOffset(ref start))
                    {
                        DateTime time = GetStartTimeOrDefault(ref start);
                        TimeSpan startSpan = SubtractDates(time.Date, GetMinimumDate());
                        TimeSpan nowSpan = GetElapsed(GetNow().Date, GetMinimumDate());
                        // Both spans are whole days since MinValue, so their difference counts
                        // calendar days from today to the start date. A start one day after today
                        // at 01:15 gives day offset 1, hour 1 and minute 15. A start date before
                        // today gives a negative offset.
                        SetDayOffset(copy, (int)(GetTotalDays(ref startSpan) - GetElapsedDays(ref nowSpan)));
                        SetStartTimeHour(copy, GetHour(ref time));
                        SetStartTimeMinute(copy, GetMinute(ref time));
                    }
                    // Each row adds only the copy's subSeq part, appended in list order.
                    code = JoinCode(code, GetSequenceCodeStatements(copy, global::Telnenor.Sequences.Sequence.StatementsPart.subSeq));
                }
            }
            finally
            {
                // Runs even when a row throws, so the enumerator is always disposed.
                DisposeItem(rows);
            }
            // Stamping applies to the whole text after the end part has been added.
            return StampStatements(JoinCode(code, GetSequenceStatements(sequence, global::Telnenor.Sequences.Sequence.StatementsPart.mainSeqEnd)));
        }

        /// <summary>
        /// The summary row's cells, from the window's own sequence.
        /// </summary>
        private void dataGrid_QueryUnboundRowInfo(object sender, QueryUnboundRowInfoArgs e)
        {
            // Only QueryData is answered. Other actions return without setting Handled, so the
            // grid uses its default behavior for them.
            if (GetUnboundAction(e) != UnboundActions.QueryData)
                return;
            RowColumnIndex index = GetRowColumnIndex(e);
            Telnenor.CustomSequences.SubSequence summary = GetSelectedSubSequence(this);
            // Column 0 is the name, 1 the offset text, 2 the start, 3 the duration and 4 the end.
            // Any other index leaves Value unset but still marks the event handled.
            switch (GetColumnIndex(ref index))
            {
                case 0: SetUnboundValue(e, GetSequenceName(summary)); break;
                case 1: SetUnboundValue(e, GetOffset(summary)); break;
                case 2: SetUnboundValue(e, GetStartTimeDisplay(summary)); break;
                case 3: SetUnboundValue(e, GetDurationDisplay(summary)); break;
                case 4: SetUnboundValue(e, GetEndTimeDisplay(summary)); break;
            }
            SetHandled(e, true);
        }

        /// <summary>
        /// Writes the rows into the configuration's sequence, saves the configuration and puts
        /// the code into the owner's editor.
        /// </summary>
        private void CustomSequenceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            int id = GetCurrentSequence(this).id;
            // Finds the configuration's sequence whose id matches the window's current sequence.
            // First throws when none matches, which stops the closing handler before anything is
            // saved.
            global::Telnenor.Sequences.Sequence sequence = GetFirstSequence(FilterSequences(GetConfigSequences(GetConfig()), candidate => candidate.id == id));
            // The JSON round trip gives the configuration new SubSequence objects. Later edits to
            // the form's bound list therefore do not reach the saved configuration.
            AssignSubSequences(sequence, DeserializeSubSequences(SerializeSubSequences(GetEditorSubSequences(this))));
            // Saves the whole configuration, including the rows just assigned.
            SaveConfigFile(GetConfig());
            EditControl editor = GetEditControl(this);
            // Runs GetCode and puts its text into the edit control, replacing what was there.
            SetEditorText(editor, GetSequenceCode(this));
            // Moves the edit control to position 1 after the text is replaced.
            GoToEditorPosition(editor, 1);
        }
    }
}
