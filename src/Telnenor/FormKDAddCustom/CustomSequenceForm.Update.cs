/*
 * Keeps the custom-sequence window's rows, add-combo and grid in step. UpdateView does the main
 * work. It chains endTimePrev through the rows, starting from the sequence's start time plus its
 * total seconds, then rebinds the combo to the sequences still addable, clears the combo's choice
 * and refreshes the grid view. It runs after a list change once isLoaded is set, after a combo
 * choice has been appended as a new SubSequence, and after a validated cell once any pending edit
 * is committed. The static Init*Table methods store function pointers to the small helpers in one
 * array per step, in the order their signatures are listed.
 */
using System.ComponentModel;
using Telnenor.CustomSequences;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using Sequence = Telnenor.Sequences.Sequence;
namespace Telnenor.FormKDAddCustom
{
	internal partial class CustomSequenceForm : SfForm
	{
		/// <summary>
		/// Thirty slots. A caller must cast each slot back to the exact signature written here
		/// before calling it.
		/// </summary>
		private unsafe static void InitCellValidatingTable()
		{
			IntPtr[] table = new IntPtr[30]
			{
				(IntPtr)(delegate*<ValidatingClosure>)&CreateValidatingClosure,
				(IntPtr)(delegate*<List<string>>)&ValidatingGetNameList,
				(IntPtr)(delegate*<List<string>, int>)&ValidatingGetNameCount,
				(IntPtr)(delegate*<List<string>, int, string>)&ValidatingGetName,
				(IntPtr)(delegate*<string, string, bool>)&ValidatingTextContains,
				(IntPtr)(delegate*<List<string>, int, string>)&ValidatingGetNameAt,
				(IntPtr)(delegate*<string, string, string>)&ValidatingConcat,
				(IntPtr)(delegate*<List<string>, int, string, void>)&ValidatingSetName,
				(IntPtr)(delegate*<List<string>, int, string, void>)&ValidatingInsertName,
				(IntPtr)(delegate*<List<string>, int>)&ValidatingGetNameTotal,
				(IntPtr)(delegate*<List<string>, int, void>)&ValidatingRemoveName,
				(IntPtr)(delegate*<string, void>)&ValidatingWriteLine,
				(IntPtr)(delegate*<ValidatingClosure, CurrentCellValidatingEventArgs>)&GetValidatingArgs,
				(IntPtr)(delegate*<CurrentCellValidatingEventArgs, GridColumn>)&GetValidatingColumn,
				(IntPtr)(delegate*<CustomSequenceForm, SfDataGrid>)&GetGridForValidating,
				(IntPtr)(delegate*<SfDataGrid, Columns>)&GetGridColumns,
				(IntPtr)(delegate*<Columns, string, GridColumn>)&FindColumn,
				(IntPtr)(delegate*<Config>)&GetCurrentConfig,
				(IntPtr)(delegate*<Config, BindingList<Sequence>>)&ReadConfigSequences,
				(IntPtr)(delegate*<object, IntPtr, Func<Sequence, bool>>)&CreateSequencePredicate,
				(IntPtr)(delegate*<IEnumerable<Sequence>, Func<Sequence, bool>, IEnumerable<Sequence>>)&SelectMatchingSequences,
				(IntPtr)(delegate*<IEnumerable<Sequence>, Sequence>)&FirstMatchingSequence,
				(IntPtr)(delegate*<TaskDialogButtonCollection>)&CreateDialogButtons,
				(IntPtr)(delegate*<TaskDialogButton>)&GetOkButton,
				(IntPtr)(delegate*<Collection<TaskDialogButton>, TaskDialogButton, void>)&AddDialogButton,
				(IntPtr)(delegate*<string, TaskDialogIcon, TaskDialogButtonCollection, TaskDialogButton, string, string, bool, TaskDialogButton>)&ShowValidationDialog,
				(IntPtr)(delegate*<CurrentCellValidatingEventArgs, bool, void>)&SetCurrentCellValid,
				(IntPtr)(delegate*<Sequence, bool>)&IsSequenceValid,
				(IntPtr)(delegate*<Sequence, string>)&GetChosenSequenceName,
				(IntPtr)(delegate*<string, string, string, string>)&ConcatThree
			};
			cellValidatingTable = table;
		}

		/// <summary>
		/// Returns the shared Globals.Current.strings list itself, so the set, insert and remove
		/// helpers change it for every reader.
		/// </summary>
		private static List<string> GetUpdateWordList()
		{
			return Globals.Current.strings;
		}

		/// <summary>
		/// Throws NullReferenceException when list is null.
		/// </summary>
		private static int CountUpdateWords(List<string> list)
		{
			return list.Count;
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException when index is negative or not less than the list count.
		/// ReadUpdateWord behaves the same.
		/// </summary>
		private static string GetUpdateWord(List<string> list, int index)
		{
			return list[index];
		}

		/// <summary>
		/// The match is ordinal and case-sensitive. An empty part always matches.
		/// </summary>
		private static bool UpdateTextContains(string text, string part)
		{
			return text.Contains(part);
		}

		private static string ReadUpdateWord(List<string> list, int index)
		{
			return list[index];
		}

		/// <summary>
		/// Plain concatenation. A null operand counts as empty, so null + "a" gives "a".
		/// </summary>
		private static string JoinUpdateText(string first, string second)
		{
			return first + second;
		}

		/// <summary>
		/// Replaces an item in place. The index must be below Count, or List throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private static void SetUpdateWord(List<string> list, int index, string value)
		{
			list[index] = value;
		}

		private static void InsertUpdateWord(List<string> list, int index, string value)
		{
			// index may equal Count, which appends. A larger index throws.
			list.Insert(index, value);
		}

		private static int GetUpdateWordTotal(List<string> list)
		{
			return list.Count;
		}

		/// <summary>
		/// Later items move down one place. For example, removing index 1 from [a, b, c] leaves [a,
		/// c].
		/// </summary>
		private static void RemoveUpdateWord(List<string> list, int index)
		{
			list.RemoveAt(index);
		}

		private static void WriteUpdateLog(string message)
		{
			Console.WriteLine(message);
		}

		private static BindingList<SubSequence> GetUpdateSubSequences(CustomSequenceForm form)
		{
			return form.subSequences;
		}

		/// <summary>
		/// Enumerates the live list. Adding or removing a row while the list is being walked makes
		/// the next MoveNext throw InvalidOperationException.
		/// </summary>
		private static IEnumerator<SubSequence> GetSubSequenceEnumerator(Collection<SubSequence> rows)
		{
			return rows.GetEnumerator();
		}

		private static SubSequence GetCurrentSubSequence(IEnumerator<SubSequence> enumerator)
		{
			return enumerator.Current;
		}

		/// <summary>
		/// The window's own sequence. UpdateView reads it first, and selectionTable slot 9 stores
		/// the same helper.
		/// </summary>
		private static Sequence GetCurrentSequence(CustomSequenceForm form)
		{
			return form.sequence;
		}

		/// <summary>
		/// When false, UpdateView leaves the chain's starting end time at null.
		/// </summary>
		private static bool IsStartTimeEnabled(Sequence seq)
		{
			return seq.startTimeEnabled;
		}

		private static DateTime GetStartTime(Sequence seq)
		{
			return seq.startTime;
		}

		/// <summary>
		/// Returns a reference to the stats field itself, not a copy, so writes through it change
		/// the Sequence. The cast throws InvalidCastException when seq is not a Sequence. The pointer
		/// and the two arrays are never read.
		/// </summary>
		private unsafe static ref Sequence.Stats GetStatsRef(object seq, IntPtr unusedPointer, object[] unusedObjects, sbyte[] unusedBytes)
		{
			return ref ((Sequence)seq).stats;
		}

		/// <summary>
		/// The sequence's total length in seconds, read through the reference returned by
		/// GetStatsRef.
		/// </summary>
		private static int GetTotalSeconds(ref Sequence.Stats stats)
		{
			return stats.totalSecs;
		}

		/// <summary>
		/// The seconds may exceed 59. For example, (0, 0, 3700) is 1 h 1 min 40 s. The result is
		/// returned boxed as object.
		/// </summary>
		private static object CreateTimeSpan(int hours, int minutes, int seconds)
		{
			return new TimeSpan(hours, minutes, seconds);
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException if the sum passes DateTime.MaxValue.
		/// </summary>
		private static DateTime AddTimeSpan(DateTime dateTime, TimeSpan duration)
		{
			return dateTime + duration;
		}

		/// <summary>
		/// Wraps one date in a one-element nullable array and returns it as object.
		/// </summary>
		private static object WrapNullableDate(DateTime date)
		{
			return new DateTime?[1] { date };
		}

		/// <summary>
		/// The end time of the row before this one, or of the sequence itself for the first row.
		/// </summary>
		private static void SetEndTimePrev(SubSequence row, DateTime? endTimePrev)
		{
			row.endTimePrev = endTimePrev;
		}

		private static DateTime? GetEndTime(SubSequence row)
		{
			return row.endTime;
		}

		/// <summary>
		/// Non-generic MoveNext. It returns false once the rows are used up, which ends
		/// UpdateView's loop.
		/// </summary>
		private static bool MoveNext(IEnumerator enumerator)
		{
			return enumerator.MoveNext();
		}

		/// <summary>
		/// UpdateView calls this from a finally block, so the enumerator is released even if a row
		/// setter throws.
		/// </summary>
		private static void DisposeObject(IDisposable disposable)
		{
			disposable.Dispose();
		}

		private static Config GetConfig()
		{
			return Globals.Current.config;
		}

		private static BindingList<Sequence> GetSequences(Config config)
		{
			return config.sequences;
		}

		/// <summary>
		/// The cached identity delegate from Lambdas, the same object on every call.
		/// </summary>
		private static Func<Sequence, Sequence> GetCachedSequenceSelector()
		{
			return Lambdas.SequenceProjection;
		}

		private static Lambdas GetLambdaHolder()
		{
			return Lambdas.Instance;
		}

		private static IEnumerable<Sequence> SelectSequences(IEnumerable<Sequence> sequences, Func<Sequence, Sequence> projection)
		{
			return sequences.Select(projection);
		}

		private static IEnumerable<Sequence> WhereSequences(IEnumerable<Sequence> sequences, Func<Sequence, bool> predicate)
		{
			return sequences.Where(predicate);
		}

		/// <summary>
		/// Runs the deferred Select and Where once, so the combo gets a fixed list.
		/// </summary>
		private static List<Sequence> ToSequenceList(IEnumerable<Sequence> sequences)
		{
			return sequences.ToList();
		}

		private static BindingSource GetUpdateBindingSource(CustomSequenceForm form)
		{
			return form.comboBindingSource;
		}

		/// <summary>
		/// Assigning DataSource rebinds the BindingSource, and through it the combo, to the new
		/// list.
		/// </summary>
		private static void SetDataSource(BindingSource bindingSource, object dataSource)
		{
			bindingSource.DataSource = dataSource;
		}

		private static MultiColumnComboBox GetUpdateComboBox(CustomSequenceForm form)
		{
			return form.multiColumnComboBox;
		}

		/// <summary>
		/// Passing null clears the combo's current choice.
		/// </summary>
		private static void SetUpdateComboSelectedItem(ComboBoxBaseDataBound comboBox, object item)
		{
			comboBox.SelectedItem = item;
		}

		private static SfDataGrid GetUpdateGrid(CustomSequenceForm form)
		{
			return form.dataGrid;
		}

		private static Syncfusion.Data.ICollectionViewAdv GetUpdateGridView(SfDataGrid grid)
		{
			return grid.View;
		}

		/// <summary>
		/// Makes the grid rebuild its view from the source, so the rows show their new endTimePrev
		/// values.
		/// </summary>
		private static void RefreshView(Syncfusion.Data.ICollectionViewAdv view)
		{
			view.Refresh();
		}

		/// <summary>
		/// Thirty-seven slots following UpdateView's steps, from the string helpers through the row
		/// walk and time arithmetic to rebinding the combo and refreshing the grid.
		/// </summary>
		private unsafe static void InitUpdateViewTable()
		{
			IntPtr[] table = new IntPtr[37]
			{
				(IntPtr)(delegate*<List<string>>)&GetUpdateWordList,
				(IntPtr)(delegate*<List<string>, int>)&CountUpdateWords,
				(IntPtr)(delegate*<List<string>, int, string>)&GetUpdateWord,
				(IntPtr)(delegate*<string, string, bool>)&UpdateTextContains,
				(IntPtr)(delegate*<List<string>, int, string>)&ReadUpdateWord,
				(IntPtr)(delegate*<string, string, string>)&JoinUpdateText,
				(IntPtr)(delegate*<List<string>, int, string, void>)&SetUpdateWord,
				(IntPtr)(delegate*<List<string>, int, string, void>)&InsertUpdateWord,
				(IntPtr)(delegate*<List<string>, int>)&GetUpdateWordTotal,
				(IntPtr)(delegate*<List<string>, int, void>)&RemoveUpdateWord,
				(IntPtr)(delegate*<string, void>)&WriteUpdateLog,
				(IntPtr)(delegate*<CustomSequenceForm, BindingList<SubSequence>>)&GetUpdateSubSequences,
				(IntPtr)(delegate*<Collection<SubSequence>, IEnumerator<SubSequence>>)&GetSubSequenceEnumerator,
				(IntPtr)(delegate*<IEnumerator<SubSequence>, SubSequence>)&GetCurrentSubSequence,
				(IntPtr)(delegate*<Sequence, bool>)&IsStartTimeEnabled,
				(IntPtr)(delegate*<Sequence, DateTime>)&GetStartTime,
				(IntPtr)(delegate*<object, IntPtr, object[], sbyte[], ref Sequence.Stats>)&GetStatsRef,
				(IntPtr)(delegate*<ref Sequence.Stats, int>)&GetTotalSeconds,
				(IntPtr)(delegate*<int, int, int, object>)&CreateTimeSpan,
				(IntPtr)(delegate*<DateTime, TimeSpan, DateTime>)&AddTimeSpan,
				(IntPtr)(delegate*<DateTime, object>)&WrapNullableDate,
				(IntPtr)(delegate*<SubSequence, DateTime?, void>)&SetEndTimePrev,
				(IntPtr)(delegate*<SubSequence, DateTime?>)&GetEndTime,
				(IntPtr)(delegate*<IEnumerator, bool>)&MoveNext,
				(IntPtr)(delegate*<Config, BindingList<Sequence>>)&GetSequences,
				(IntPtr)(delegate*<Func<Sequence, Sequence>>)&GetCachedSequenceSelector,
				(IntPtr)(delegate*<Lambdas>)&GetLambdaHolder,
				(IntPtr)(delegate*<IEnumerable<Sequence>, Func<Sequence, Sequence>, IEnumerable<Sequence>>)&SelectSequences,
				(IntPtr)(delegate*<IEnumerable<Sequence>, Func<Sequence, bool>, IEnumerable<Sequence>>)&WhereSequences,
				(IntPtr)(delegate*<IEnumerable<Sequence>, List<Sequence>>)&ToSequenceList,
				(IntPtr)(delegate*<CustomSequenceForm, BindingSource>)&GetUpdateBindingSource,
				(IntPtr)(delegate*<BindingSource, object, void>)&SetDataSource,
				(IntPtr)(delegate*<CustomSequenceForm, MultiColumnComboBox>)&GetUpdateComboBox,
				(IntPtr)(delegate*<ComboBoxBaseDataBound, object, void>)&SetUpdateComboSelectedItem,
				(IntPtr)(delegate*<CustomSequenceForm, SfDataGrid>)&GetUpdateGrid,
				(IntPtr)(delegate*<SfDataGrid, Syncfusion.Data.ICollectionViewAdv>)&GetUpdateGridView,
				(IntPtr)(delegate*<Syncfusion.Data.ICollectionViewAdv, void>)&RefreshView
			};
			updateViewTable = table;
		}

		/// <summary>
		/// The ListChange helpers have the same bodies as the Update helpers above, kept as
		/// separate entries for listChangedTable.
		/// </summary>
		private static List<string> GetListChangeWordList()
		{
			return Globals.Current.strings;
		}

		private static int CountListChangeWords(List<string> list)
		{
			return list.Count;
		}

		private static string GetListChangeWord(List<string> list, int index)
		{
			return list[index];
		}

		private static bool ListChangeTextContains(string text, string part)
		{
			return text.Contains(part);
		}

		private static string ReadListChangeWord(List<string> list, int index)
		{
			return list[index];
		}

		private static string JoinListChangeText(string first, string second)
		{
			return first + second;
		}

		private static void SetListChangeWord(List<string> list, int index, string value)
		{
			list[index] = value;
		}

		private static void InsertListChangeWord(List<string> list, int index, string value)
		{
			list.Insert(index, value);
		}

		private static int GetListChangeWordTotal(List<string> list)
		{
			return list.Count;
		}

		private static void RemoveListChangeWord(List<string> list, int index)
		{
			list.RemoveAt(index);
		}

		private static void WriteListChangeLog(string message)
		{
			Console.WriteLine(message);
		}

		/// <summary>
		/// Reads isLoaded. gridBindingSource_ListChanged calls UpdateView only while it is true.
		/// </summary>
		private static bool GetStateFlag(CustomSequenceForm form)
		{
			return form.isLoaded;
		}

		private static void UpdateViewOnListChange(CustomSequenceForm form)
		{
			form.UpdateView();
		}

		/// <summary>
		/// Thirteen slots: the eleven string and log helpers, then the isLoaded check and the
		/// UpdateView call, in that order.
		/// </summary>
		private unsafe static void InitListChangedTable()
		{
			IntPtr[] table = new IntPtr[13]
			{
				(IntPtr)(delegate*<List<string>>)&GetListChangeWordList,
				(IntPtr)(delegate*<List<string>, int>)&CountListChangeWords,
				(IntPtr)(delegate*<List<string>, int, string>)&GetListChangeWord,
				(IntPtr)(delegate*<string, string, bool>)&ListChangeTextContains,
				(IntPtr)(delegate*<List<string>, int, string>)&ReadListChangeWord,
				(IntPtr)(delegate*<string, string, string>)&JoinListChangeText,
				(IntPtr)(delegate*<List<string>, int, string, void>)&SetListChangeWord,
				(IntPtr)(delegate*<List<string>, int, string, void>)&InsertListChangeWord,
				(IntPtr)(delegate*<List<string>, int>)&GetListChangeWordTotal,
				(IntPtr)(delegate*<List<string>, int, void>)&RemoveListChangeWord,
				(IntPtr)(delegate*<string, void>)&WriteListChangeLog,
				(IntPtr)(delegate*<CustomSequenceForm, bool>)&GetStateFlag,
				(IntPtr)(delegate*<CustomSequenceForm, void>)&UpdateViewOnListChange
			};
			listChangedTable = table;
		}

		/// <summary>
		/// The Commit helpers follow the same pattern as the Update ones, kept for
		/// selectionCommittedTable.
		/// </summary>
		private static List<string> GetCommitWordList()
		{
			return Globals.Current.strings;
		}

		private static int CountCommitWords(List<string> list)
		{
			return list.Count;
		}

		private static string GetCommitWord(List<string> list, int index)
		{
			return list[index];
		}

		private static bool CommitTextContains(string text, string part)
		{
			return text.Contains(part);
		}

		private static string ReadCommitWord(List<string> list, int index)
		{
			return list[index];
		}

		private static string JoinCommitText(string first, string second)
		{
			return first + second;
		}

		private static void SetCommitWord(List<string> list, int index, string value)
		{
			list[index] = value;
		}

		private static void InsertCommitWord(List<string> list, int index, string value)
		{
			list.Insert(index, value);
		}

		private static int GetCommitWordTotal(List<string> list)
		{
			return list.Count;
		}

		private static void RemoveCommitWord(List<string> list, int index)
		{
			list.RemoveAt(index);
		}

		private static void WriteCommitLog(string message)
		{
			Console.WriteLine(message);
		}

		private static MultiColumnComboBox GetCommitComboBox(CustomSequenceForm form)
		{
			return form.multiColumnComboBox;
		}

		private static ComboBoxBaseDataBound.ObjectCollection GetComboItems(ComboBoxBaseDataBound comboBox)
		{
			return comboBox.Items;
		}

		/// <summary>
		/// The handler returns early when this is 0.
		/// </summary>
		private static int GetComboItemCount(ComboBoxBaseDataBound.ObjectCollection items)
		{
			return items.Count;
		}

		/// <summary>
		/// Null when nothing is chosen. The handler checks for that before unboxing the value.
		/// </summary>
		private static object GetCommitSelectedValue(ComboBoxBaseDataBound comboBox)
		{
			return comboBox.SelectedValue;
		}

		private static BindingList<SubSequence> GetCommitSubSequences(CustomSequenceForm form)
		{
			return form.subSequences;
		}

		/// <summary>
		/// Reads the same SelectedValue as GetCommitSelectedValue. The handler unboxes this one to
		/// int for the new row.
		/// </summary>
		private static object GetCommitSelectedId(ComboBoxBaseDataBound comboBox)
		{
			return comboBox.SelectedValue;
		}

		/// <summary>
		/// A new row that holds only the chosen sequence id.
		/// </summary>
		private static SubSequence CreateSubSequence(int seqId)
		{
			return new SubSequence(seqId);
		}

		/// <summary>
		/// BindingList adds through its InsertItem override, so bound controls are told about the
		/// new row.
		/// </summary>
		private static void AddSubSequence(Collection<SubSequence> rows, SubSequence row)
		{
			rows.Add(row);
		}

		private static void UpdateViewOnCommit(CustomSequenceForm form)
		{
			form.UpdateView();
		}

		private static void SetCommitSelectedItem(ComboBoxBaseDataBound comboBox, object item)
		{
			comboBox.SelectedItem = item;
		}

		/// <summary>
		/// Twenty-one slots: the string and log helpers, then the combo checks, row creation and
		/// append, the update and the clearing, in handler order.
		/// </summary>
		private unsafe static void InitSelectionCommittedTable()
		{
			IntPtr[] table = new IntPtr[21]
			{
				(IntPtr)(delegate*<List<string>>)&GetCommitWordList,
				(IntPtr)(delegate*<List<string>, int>)&CountCommitWords,
				(IntPtr)(delegate*<List<string>, int, string>)&GetCommitWord,
				(IntPtr)(delegate*<string, string, bool>)&CommitTextContains,
				(IntPtr)(delegate*<List<string>, int, string>)&ReadCommitWord,
				(IntPtr)(delegate*<string, string, string>)&JoinCommitText,
				(IntPtr)(delegate*<List<string>, int, string, void>)&SetCommitWord,
				(IntPtr)(delegate*<List<string>, int, string, void>)&InsertCommitWord,
				(IntPtr)(delegate*<List<string>, int>)&GetCommitWordTotal,
				(IntPtr)(delegate*<List<string>, int, void>)&RemoveCommitWord,
				(IntPtr)(delegate*<string, void>)&WriteCommitLog,
				(IntPtr)(delegate*<CustomSequenceForm, MultiColumnComboBox>)&GetCommitComboBox,
				(IntPtr)(delegate*<ComboBoxBaseDataBound, ComboBoxBaseDataBound.ObjectCollection>)&GetComboItems,
				(IntPtr)(delegate*<ComboBoxBaseDataBound.ObjectCollection, int>)&GetComboItemCount,
				(IntPtr)(delegate*<ComboBoxBaseDataBound, object>)&GetCommitSelectedValue,
				(IntPtr)(delegate*<CustomSequenceForm, BindingList<SubSequence>>)&GetCommitSubSequences,
				(IntPtr)(delegate*<ComboBoxBaseDataBound, object>)&GetCommitSelectedId,
				(IntPtr)(delegate*<int, SubSequence>)&CreateSubSequence,
				(IntPtr)(delegate*<Collection<SubSequence>, SubSequence, void>)&AddSubSequence,
				(IntPtr)(delegate*<CustomSequenceForm, void>)&UpdateViewOnCommit,
				(IntPtr)(delegate*<ComboBoxBaseDataBound, object, void>)&SetCommitSelectedItem
			};
			selectionCommittedTable = table;
		}

		/// <summary>
		/// The Validated helpers have the same bodies as the Update ones, kept for
		/// cellValidatedTable.
		/// </summary>
		private static List<string> GetValidatedWordList()
		{
			return Globals.Current.strings;
		}

		private static int CountValidatedWords(List<string> list)
		{
			return list.Count;
		}

		private static string GetValidatedWord(List<string> list, int index)
		{
			return list[index];
		}

		private static bool ValidatedTextContains(string text, string part)
		{
			return text.Contains(part);
		}

		private static string ReadValidatedWord(List<string> list, int index)
		{
			return list[index];
		}

		private static string JoinValidatedText(string first, string second)
		{
			return first + second;
		}

		private static void SetValidatedWord(List<string> list, int index, string value)
		{
			list[index] = value;
		}

		private static void InsertValidatedWord(List<string> list, int index, string value)
		{
			list.Insert(index, value);
		}

		private static int GetValidatedWordTotal(List<string> list)
		{
			return list.Count;
		}

		private static void RemoveValidatedWord(List<string> list, int index)
		{
			list.RemoveAt(index);
		}

		private static void WriteValidatedLog(string message)
		{
			Console.WriteLine(message);
		}

		private static SfDataGrid GetValidatedGrid(CustomSequenceForm form)
		{
			return form.dataGrid;
		}

		private static Syncfusion.Data.ICollectionViewAdv GetValidatedGridView(SfDataGrid grid)
		{
			return grid.View;
		}

		/// <summary>
		/// True while a row in the view has uncommitted changes.
		/// </summary>
		private static bool IsEditingItem(Syncfusion.Data.IEditableCollectionView view)
		{
			return view.IsEditingItem;
		}

		/// <summary>
		/// Writes the pending edit back into the row object.
		/// </summary>
		private static void CommitEdit(Syncfusion.Data.IEditableCollectionView view)
		{
			view.CommitEdit();
		}

		private static void UpdateViewOnValidated(CustomSequenceForm form)
		{
			form.UpdateView();
		}

		/// <summary>
		/// Sixteen slots: the string and log helpers, then the grid view, the edit check, the
		/// commit and the update.
		/// </summary>
		private unsafe static void InitCellValidatedTable()
		{
			IntPtr[] table = new IntPtr[16]
			{
				(IntPtr)(delegate*<List<string>>)&GetValidatedWordList,
				(IntPtr)(delegate*<List<string>, int>)&CountValidatedWords,
				(IntPtr)(delegate*<List<string>, int, string>)&GetValidatedWord,
				(IntPtr)(delegate*<string, string, bool>)&ValidatedTextContains,
				(IntPtr)(delegate*<List<string>, int, string>)&ReadValidatedWord,
				(IntPtr)(delegate*<string, string, string>)&JoinValidatedText,
				(IntPtr)(delegate*<List<string>, int, string, void>)&SetValidatedWord,
				(IntPtr)(delegate*<List<string>, int, string, void>)&InsertValidatedWord,
				(IntPtr)(delegate*<List<string>, int>)&GetValidatedWordTotal,
				(IntPtr)(delegate*<List<string>, int, void>)&RemoveValidatedWord,
				(IntPtr)(delegate*<string, void>)&WriteValidatedLog,
				(IntPtr)(delegate*<CustomSequenceForm, SfDataGrid>)&GetValidatedGrid,
				(IntPtr)(delegate*<SfDataGrid, Syncfusion.Data.ICollectionViewAdv>)&GetValidatedGridView,
				(IntPtr)(delegate*<Syncfusion.Data.IEditableCollectionView, bool>)&IsEditingItem,
				(IntPtr)(delegate*<Syncfusion.Data.IEditableCollectionView, void>)&CommitEdit,
				(IntPtr)(delegate*<CustomSequenceForm, void>)&UpdateViewOnValidated
			};
			cellValidatedTable = table;
		}

		/// <summary>
		/// Chains the rows' times and refreshes the combo's list and the grid view (table
		/// GetUpdateSubSequences to RefreshView).
		/// </summary>
		private void UpdateView()
		{
			// Every step below reads this sequence, so it must be set before UpdateView runs.
			Sequence sequence = GetCurrentSequence(this);
			// Stays null when start time is off, so the first row then gets a null endTimePrev.
			DateTime? endTime = null;
			if (IsStartTimeEnabled(sequence))
			{
				GetStatements(sequence, Sequence.StatementsPart.mainSeqStart);
				// For example, a start of 08:00:00 with totalSecs 5400 gives an end time of
				// 09:30:00.
				endTime = AddTimeSpan(GetStartTime(sequence), (TimeSpan)CreateTimeSpan(0, 0, GetTotalSeconds(ref GetStatsRef(sequence, IntPtr.Zero, null, null))));
			}
			IEnumerator<SubSequence> rows = GetSubSequenceEnumerator(GetUpdateSubSequences(this));
			try
			{
				// Each row receives the previous end time and passes on its own. With a start end
				// time of 09:30 and rows A (10:00) and B (null), A gets 09:30, B gets 10:00, and
				// the value left over is null.
				while (MoveNext(rows))
				{
					SubSequence row = GetCurrentSubSequence(rows);
					SetEndTimePrev(row, endTime);
					endTime = GetEndTime(row);
				}
			}
			finally
			{
				DisposeObject(rows);
			}
			// The separate subSequence row gets the last row's end time, or the sequence's own end
			// time when the list is empty.
			SetEndTimePrev(subSequence, endTime);
			// The sequences that can still be added: valid ones, other than this one, not yet a row.
			List<Sequence> addable = ToSequenceList(WhereSequences(SelectSequences(GetSequences(GetConfig()), GetCachedSequenceSelector()),
				s => s.isValid && s.id != sequence.id && !subSequences.Any(row => row.seqId == s.id)));
			SetDataSource(GetUpdateBindingSource(this), addable);
			// Cleared after rebinding, so no choice from the old list stays selected.
			SetUpdateComboSelectedItem(GetUpdateComboBox(this), null);
			// Refreshed last, once every endTimePrev has been set.
			RefreshView(GetUpdateGridView(GetUpdateGrid(this)));
		}
		/// <summary>
		/// A change of the grid's list updates the window once it is loaded (isLoaded).
		/// </summary>
		private void gridBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			// While isLoaded is false, list changes do nothing. Once it is true, every change runs
			// a full UpdateView.
			if (GetStateFlag(this))
				UpdateViewOnListChange(this);
		}
		/// <summary>
		/// The chosen sequence becomes a new row.
		/// </summary>
		private void multiColumnComboBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			MultiColumnComboBox comboBox = GetCommitComboBox(this);
			// Stops when the combo is empty or nothing is chosen. SelectedValue is unboxed next
			// and would throw on null.
			if (GetComboItemCount(GetComboItems(comboBox)) == 0 || GetCommitSelectedValue(comboBox) == null)
				return;
			// SelectedValue must be a boxed int. Any other type throws InvalidCastException.
			AddSubSequence(GetCommitSubSequences(this), CreateSubSequence((int)GetCommitSelectedId(comboBox)));
			UpdateViewOnCommit(this);
			// Leaves the combo with no choice once the row has been added and the view updated.
			SetCommitSelectedItem(comboBox, null);
		}

		/// <summary>
		/// Commits the edited value to the row and updates.
		/// </summary>
		private void dataGrid_CurrentCellValidated(object sender, CurrentCellValidatedEventArgs e)
		{
			// If the view supports editing and a row is mid-edit, the edit is committed first so
			// that UpdateView reads the new values. UpdateView runs in either case.
			if (GetValidatedGridView(GetValidatedGrid(this)) is Syncfusion.Data.IEditableCollectionView view && IsEditingItem(view))
				CommitEdit(view);
			UpdateViewOnValidated(this);
		}
	}
}
