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
		/// Fills a table of raw function pointers, one slot per helper below. Each slot's index
		/// comes only from its position in this list, so inserting, removing or reordering entries
		/// moves every later index. The cast on each entry must match the helper's signature
		/// exactly, or the compiler rejects the address-of.
		/// </summary>
		private unsafe static void InitFunctionTableA()
		{
			// The size of 30 must equal the number of entries. A mismatch is a compile error, not
			// a runtime one.
			IntPtr[] obj = new IntPtr[30]
			{
				(IntPtr)(delegate*<ValidatingClosure>)&ComEventsSinkIHashElementEntry,
				(IntPtr)(delegate*<List<string>>)&IAssemblyNameSerialNumber,
				(IntPtr)(delegate*<List<string>, int>)&StrongNameKeyGenAssemblyReferenceDependentAssemblyHashAlgorithm,
				(IntPtr)(delegate*<List<string>, int, string>)&IsNestedFamORAssemMicrosoftTelemetry,
				(IntPtr)(delegate*<string, string, bool>)&GetSerializationInfosetXCertificate,
				(IntPtr)(delegate*<List<string>, int, string>)&ScopeOnFinalRelease,
				(IntPtr)(delegate*<string, string, string>)&GetHRForExceptionGetAttribute,
				(IntPtr)(delegate*<List<string>, int, string, void>)&getRegisteredChannelsgetLocation,
				(IntPtr)(delegate*<List<string>, int, string, void>)&VTUIHebrewCalendar,
				(IntPtr)(delegate*<List<string>, int>)&GetExceptionPointersAssemblyEvidenceFactory,
				(IntPtr)(delegate*<List<string>, int, void>)&ModeInvalidEscapeCountedUtfJson,
				(IntPtr)(delegate*<string, void>)&GetSerialNumbergetResourceScope,
				(IntPtr)(delegate*<ValidatingClosure, CurrentCellValidatingEventArgs>)&removeUnobservedTaskExceptionEventTags,
				(IntPtr)(delegate*<CurrentCellValidatingEventArgs, GridColumn>)&AddAccessRulegetLargeObjectHeapCompactionMode,
				(IntPtr)(delegate*<CustomSequenceForm, SfDataGrid>)&CallTypeBinaryObjectWithMapTyped,
				(IntPtr)(delegate*<SfDataGrid, Columns>)&AddFieldLastImmediateValue,
				(IntPtr)(delegate*<Columns, string, GridColumn>)&IsWhiteSpaceBINDPTR,
				(IntPtr)(delegate*<Config>)&DiscardBufferedDataIsNullOrWhiteSpace,
				(IntPtr)(delegate*<Config, BindingList<Sequence>>)&removeProgressChangedMRMDictionary,
				(IntPtr)(delegate*<object, IntPtr, Func<Sequence, bool>>)&getLastAccessTimeUtcStaticArrayInitTypeSize,
				(IntPtr)(delegate*<IEnumerable<Sequence>, Func<Sequence, bool>, IEnumerable<Sequence>>)&DefaultIssuerHandleProcessCorruptedStateExceptionsAttribute,
				(IntPtr)(delegate*<IEnumerable<Sequence>, Sequence>)&GetDirectoryNameAssemblyDescriptionAttribute,
				(IntPtr)(delegate*<TaskDialogButtonCollection>)&DSACryptoServiceProviderPriority,
				(IntPtr)(delegate*<TaskDialogButton>)&CustomQueryInterfaceModeAllData,
				(IntPtr)(delegate*<Collection<TaskDialogButton>, TaskDialogButton, void>)&UIPermissionAttributePropertyAttributes,
				(IntPtr)(delegate*<string, TaskDialogIcon, TaskDialogButtonCollection, TaskDialogButton, string, string, bool, TaskDialogButton>)&EventWaitHandleRightsHashElementDigestMethod,
				(IntPtr)(delegate*<CurrentCellValidatingEventArgs, bool, void>)&IntTypeInfoIsNullOrWhiteSpace,
				(IntPtr)(delegate*<Sequence, bool>)&CreateFromBinaryFormNumberFormat,
				(IntPtr)(delegate*<Sequence, string>)&EuropeanNumbergetSelfAffectingProcessMgmt,
				(IntPtr)(delegate*<string, string, string, string>)&IsByRefLikeAttributegetInstances
			};
			// The field is replaced as a whole, so calling this again swaps in a new array rather
			// than editing the old one.
			getSourceLengthActivityFilter = obj;
		}

		private static List<string> GetEndActionsA()
		{
			return Globals.Current.strings;
		}

		/// <summary>
		/// Throws NullReferenceException when c is null.
		/// </summary>
		private static int CountA(List<string> c)
		{
			return c.Count;
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException when e is negative or not less than the list count.
		/// GetItemA2 behaves the same.
		/// </summary>
		private static string GetItemA(List<string> c, int e)
		{
			return c[e];
		}

		/// <summary>
		/// The match is ordinal and case-sensitive. An empty e always matches.
		/// </summary>
		private static bool ContainsA(string c, string e)
		{
			return c.Contains(e);
		}

		private static string GetItemA2(List<string> c, int e)
		{
			return c[e];
		}

		private static string ConcatA(string c, string e)
		{
			// A null operand is treated as empty, so the result is never null.
			return c + e;
		}

		private static void SetItemA(List<string> c, int e, string g)
		{
			c[e] = g;
		}

		private static void InsertItemA(List<string> c, int e, string g)
		{
			// e may equal Count, which appends. A larger index throws.
			c.Insert(e, g);
		}

		private static int CountA2(List<string> c)
		{
			return c.Count;
		}

		private static void RemoveItemA(List<string> c, int e)
		{
			// Later items shift down by one, so a loop that removes items while moving forward
			// skips the next element.
			c.RemoveAt(e);
		}

		private static void WriteLineA(string c)
		{
			// Writes to standard output, which a Windows Forms process usually has no console for.
			Console.WriteLine(c);
		}

		private static BindingList<SubSequence> GetSubSequencesA(CustomSequenceForm c)
		{
			return c.subSequences;
		}

		private static IEnumerator<SubSequence> GetSubSequenceEnumerator(Collection<SubSequence> c)
		{
			return c.GetEnumerator();
		}

		private static SubSequence GetCurrentSubSequence(IEnumerator<SubSequence> c)
		{
			return c.Current;
		}

		private static Sequence GetCurrentSequence(CustomSequenceForm c)
		{
			return c.sequence;
		}

		private static bool IsStartTimeEnabled(Sequence c)
		{
			return c.startTimeEnabled;
		}

		private static DateTime GetStartTime(Sequence c)
		{
			return c.startTime;
		}

		/// <summary>
		/// Returns a reference to the stats field itself, not a copy, so writes through it change
		/// the Sequence. The cast throws InvalidCastException when c is not a Sequence. The pointer
		/// and the two arrays are never read.
		/// </summary>
		private unsafe static ref Sequence.Stats GetStatsRef(object c, IntPtr e, object[] g, sbyte[] o)
		{
			return ref ((Sequence)c).stats;
		}

		/// <summary>
		/// Reads through the reference without copying the Stats struct.
		/// </summary>
		private static int GetTotalSeconds(ref Sequence.Stats c)
		{
			return c.totalSecs;
		}

		/// <summary>
		/// The arguments are hours, minutes and seconds, and each may exceed its usual range. For
		/// example, (0, 0, 5400) gives 1:30:00. The result is boxed, so callers must unbox it as
		/// TimeSpan.
		/// </summary>
		private static object CreateTimeSpan(int c, int e, int g)
		{
			return new TimeSpan(c, e, g);
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException if the sum falls outside DateTime's range.
		/// </summary>
		private static DateTime AddTimeSpan(DateTime c, TimeSpan e)
		{
			return c + e;
		}

		/// <summary>
		/// Boxes the date into a one-element nullable array rather than a bare DateTime?. Callers
		/// must index element 0 to read it back.
		/// </summary>
		private static object WrapNullableDate(DateTime c)
		{
			return new DateTime?[1] { c };
		}

		/// <summary>
		/// Stores the value as given, including null, with no check against the current end time.
		/// </summary>
		private static void SetEndTimePrev(SubSequence c, DateTime? e)
		{
			c.endTimePrev = e;
		}

		private static DateTime? GetEndTime(SubSequence c)
		{
			return c.endTime;
		}

		/// <summary>
		/// Takes the non-generic interface, so the same helper also serves the
		/// IEnumerator&lt;SubSequence&gt; from GetSubSequenceEnumerator.
		/// </summary>
		private static bool MoveNext(IEnumerator c)
		{
			return c.MoveNext();
		}

		/// <summary>
		/// Enumerators from Collection&lt;T&gt; should be disposed once iteration ends, including
		/// when it ends early.
		/// </summary>
		private static void DisposeObject(IDisposable c)
		{
			c.Dispose();
		}

		private static Config GetConfig()
		{
			return Globals.Current.config;
		}

		private static BindingList<Sequence> GetSequences(Config c)
		{
			return c.sequences;
		}

		private static Func<Sequence, Sequence> GetCachedSequenceSelector()
		{
			return Lambdas.SequenceProjection;
		}

		private static Lambdas GetLambdaHolder()
		{
			return Lambdas.Instance;
		}

		/// <summary>
		/// Select and Where are deferred. Nothing runs until the result is enumerated, for example
		/// by ToSequenceList, and it runs again on each further enumeration.
		/// </summary>
		private static IEnumerable<Sequence> SelectSequences(IEnumerable<Sequence> c, Func<Sequence, Sequence> e)
		{
			return c.Select(e);
		}

		private static IEnumerable<Sequence> WhereSequences(IEnumerable<Sequence> c, Func<Sequence, bool> e)
		{
			return c.Where(e);
		}

		/// <summary>
		/// Materialises the query into a new list, so later changes to the source collection do not
		/// show in it.
		/// </summary>
		private static List<Sequence> ToSequenceList(IEnumerable<Sequence> c)
		{
			return c.ToList();
		}

		private static BindingSource GetBindingSourceA(CustomSequenceForm c)
		{
			return c.comboBindingSource;
		}

		/// <summary>
		/// Assigning a new data source resets the binding and its current position.
		/// </summary>
		private static void SetDataSource(BindingSource c, object e)
		{
			c.DataSource = e;
		}

		private static MultiColumnComboBox GetComboBoxA(CustomSequenceForm c)
		{
			return c.multiColumnComboBox;
		}

		/// <summary>
		/// The item must be one already in the combo box's list for it to become selected.
		/// </summary>
		private static void SetSelectedItemA(ComboBoxBaseDataBound c, object e)
		{
			c.SelectedItem = e;
		}

		private static SfDataGrid GetGridA(CustomSequenceForm c)
		{
			return c.dataGrid;
		}

		private static Syncfusion.Data.ICollectionViewAdv GetViewA(SfDataGrid c)
		{
			return c.View;
		}

		/// <summary>
		/// Rebuilds the grid view from its source, which shows items changed in code rather than
		/// through the grid.
		/// </summary>
		private static void RefreshView(Syncfusion.Data.ICollectionViewAdv c)
		{
			c.Refresh();
		}

		private unsafe static void NeversetCapacity()
		{
			IntPtr[] obj = new IntPtr[37]
			{
				(IntPtr)(delegate*<List<string>>)&GetEndActionsA,
				(IntPtr)(delegate*<List<string>, int>)&CountA,
				(IntPtr)(delegate*<List<string>, int, string>)&GetItemA,
				(IntPtr)(delegate*<string, string, bool>)&ContainsA,
				(IntPtr)(delegate*<List<string>, int, string>)&GetItemA2,
				(IntPtr)(delegate*<string, string, string>)&ConcatA,
				(IntPtr)(delegate*<List<string>, int, string, void>)&SetItemA,
				(IntPtr)(delegate*<List<string>, int, string, void>)&InsertItemA,
				(IntPtr)(delegate*<List<string>, int>)&CountA2,
				(IntPtr)(delegate*<List<string>, int, void>)&RemoveItemA,
				(IntPtr)(delegate*<string, void>)&WriteLineA,
				(IntPtr)(delegate*<CustomSequenceForm, BindingList<SubSequence>>)&GetSubSequencesA,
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
				(IntPtr)(delegate*<CustomSequenceForm, BindingSource>)&GetBindingSourceA,
				(IntPtr)(delegate*<BindingSource, object, void>)&SetDataSource,
				(IntPtr)(delegate*<CustomSequenceForm, MultiColumnComboBox>)&GetComboBoxA,
				(IntPtr)(delegate*<ComboBoxBaseDataBound, object, void>)&SetSelectedItemA,
				(IntPtr)(delegate*<CustomSequenceForm, SfDataGrid>)&GetGridA,
				(IntPtr)(delegate*<SfDataGrid, Syncfusion.Data.ICollectionViewAdv>)&GetViewA,
				(IntPtr)(delegate*<Syncfusion.Data.ICollectionViewAdv, void>)&RefreshView
			};
			functionTable5 = obj;
		}

		private static List<string> GetEndActionsB()
		{
			return Globals.Current.strings;
		}

		private static int CountB(List<string> c)
		{
			return c.Count;
		}

		private static string GetItemB(List<string> c, int e)
		{
			return c[e];
		}

		private static bool ContainsB(string c, string e)
		{
			return c.Contains(e);
		}

		private static string GetItemB2(List<string> c, int e)
		{
			return c[e];
		}

		private static string ConcatB(string c, string e)
		{
			return c + e;
		}

		private static void SetItemB(List<string> c, int e, string g)
		{
			c[e] = g;
		}

		private static void InsertItemB(List<string> c, int e, string g)
		{
			c.Insert(e, g);
		}

		private static int CountB2(List<string> c)
		{
			return c.Count;
		}

		private static void RemoveItemB(List<string> c, int e)
		{
			c.RemoveAt(e);
		}

		private static void WriteLineB(string c)
		{
			Console.WriteLine(c);
		}

		private static bool GetFlagB(CustomSequenceForm c)
		{
			return c.stateFlag;
		}

		private static void CallUpdateB(CustomSequenceForm c)
		{
			c.UpdateView();
		}

		private unsafe static void InitFunctionTableB()
		{
			// The same layout rules as the first table apply. The size of 13 must equal the entry
			// count, and each index is its list position.
			IntPtr[] obj = new IntPtr[13]
			{
				(IntPtr)(delegate*<List<string>>)&GetEndActionsB,
				(IntPtr)(delegate*<List<string>, int>)&CountB,
				(IntPtr)(delegate*<List<string>, int, string>)&GetItemB,
				(IntPtr)(delegate*<string, string, bool>)&ContainsB,
				(IntPtr)(delegate*<List<string>, int, string>)&GetItemB2,
				(IntPtr)(delegate*<string, string, string>)&ConcatB,
				(IntPtr)(delegate*<List<string>, int, string, void>)&SetItemB,
				(IntPtr)(delegate*<List<string>, int, string, void>)&InsertItemB,
				(IntPtr)(delegate*<List<string>, int>)&CountB2,
				(IntPtr)(delegate*<List<string>, int, void>)&RemoveItemB,
				(IntPtr)(delegate*<string, void>)&WriteLineB,
				(IntPtr)(delegate*<CustomSequenceForm, bool>)&GetFlagB,
				(IntPtr)(delegate*<CustomSequenceForm, void>)&CallUpdateB
			};
			// This table is kept in its own field, separate from the other three.
			EncryptedSystemThreadingThreadLocalDebugView = obj;
		}

		private static List<string> GetEndActionsC()
		{
			return Globals.Current.strings;
		}

		private static int CountC(List<string> c)
		{
			return c.Count;
		}

		private static string GetItemC(List<string> c, int e)
		{
			return c[e];
		}

		private static bool ContainsC(string c, string e)
		{
			return c.Contains(e);
		}

		private static string GetItemC2(List<string> c, int e)
		{
			return c[e];
		}

		private static string ConcatC(string c, string e)
		{
			return c + e;
		}

		private static void SetItemC(List<string> c, int e, string g)
		{
			c[e] = g;
		}

		private static void InsertItemC(List<string> c, int e, string g)
		{
			c.Insert(e, g);
		}

		private static int CountC2(List<string> c)
		{
			return c.Count;
		}

		private static void RemoveItemC(List<string> c, int e)
		{
			c.RemoveAt(e);
		}

		private static void WriteLineC(string c)
		{
			Console.WriteLine(c);
		}

		private static MultiColumnComboBox GetComboBoxC(CustomSequenceForm c)
		{
			return c.multiColumnComboBox;
		}

		private static ComboBoxBaseDataBound.ObjectCollection GetComboItems(ComboBoxBaseDataBound c)
		{
			return c.Items;
		}

		private static int GetComboItemCount(ComboBoxBaseDataBound.ObjectCollection c)
		{
			// Reports the count of the combo box's items, which can be zero when nothing is bound
			// yet.
			return c.Count;
		}

		private static object GetSelectedValueC(ComboBoxBaseDataBound c)
		{
			return c.SelectedValue;
		}

		private static BindingList<SubSequence> GetSubSequencesC(CustomSequenceForm c)
		{
			return c.subSequences;
		}

		private static object GetSelectedValueC2(ComboBoxBaseDataBound c)
		{
			return c.SelectedValue;
		}

		/// <summary>
		/// The int is passed straight to the SubSequence constructor, and its meaning is set there.
		/// </summary>
		private static SubSequence CreateSubSequence(int c)
		{
			return new SubSequence(c);
		}

		/// <summary>
		/// Collection&lt;T&gt;.Add appends at the end and does not reject duplicates.
		/// </summary>
		private static void AddSubSequence(Collection<SubSequence> c, SubSequence e)
		{
			c.Add(e);
		}

		private static void CallUpdateC(CustomSequenceForm c)
		{
			c.UpdateView();
		}

		private static void SetSelectedItemC(ComboBoxBaseDataBound c, object e)
		{
			c.SelectedItem = e;
		}

		private unsafe static void InitFunctionTableC()
		{
			// The size of 21 must equal the entry count. Slots 0 to 10 mirror the string-list
			// helpers at the same positions in the other tables.
			IntPtr[] obj = new IntPtr[21]
			{
				(IntPtr)(delegate*<List<string>>)&GetEndActionsC,
				(IntPtr)(delegate*<List<string>, int>)&CountC,
				(IntPtr)(delegate*<List<string>, int, string>)&GetItemC,
				(IntPtr)(delegate*<string, string, bool>)&ContainsC,
				(IntPtr)(delegate*<List<string>, int, string>)&GetItemC2,
				(IntPtr)(delegate*<string, string, string>)&ConcatC,
				(IntPtr)(delegate*<List<string>, int, string, void>)&SetItemC,
				(IntPtr)(delegate*<List<string>, int, string, void>)&InsertItemC,
				(IntPtr)(delegate*<List<string>, int>)&CountC2,
				(IntPtr)(delegate*<List<string>, int, void>)&RemoveItemC,
				(IntPtr)(delegate*<string, void>)&WriteLineC,
				(IntPtr)(delegate*<CustomSequenceForm, MultiColumnComboBox>)&GetComboBoxC,
				(IntPtr)(delegate*<ComboBoxBaseDataBound, ComboBoxBaseDataBound.ObjectCollection>)&GetComboItems,
				(IntPtr)(delegate*<ComboBoxBaseDataBound.ObjectCollection, int>)&GetComboItemCount,
				(IntPtr)(delegate*<ComboBoxBaseDataBound, object>)&GetSelectedValueC,
				(IntPtr)(delegate*<CustomSequenceForm, BindingList<SubSequence>>)&GetSubSequencesC,
				(IntPtr)(delegate*<ComboBoxBaseDataBound, object>)&GetSelectedValueC2,
				(IntPtr)(delegate*<int, SubSequence>)&CreateSubSequence,
				(IntPtr)(delegate*<Collection<SubSequence>, SubSequence, void>)&AddSubSequence,
				(IntPtr)(delegate*<CustomSequenceForm, void>)&CallUpdateC,
				(IntPtr)(delegate*<ComboBoxBaseDataBound, object, void>)&SetSelectedItemC
			};
			setFlagsCompletionNotification = obj;
		}

		private static List<string> GetEndActionsD()
		{
			return Globals.Current.strings;
		}

		private static int CountD(List<string> c)
		{
			return c.Count;
		}

		private static string GetItemD(List<string> c, int e)
		{
			return c[e];
		}

		private static bool ContainsD(string c, string e)
		{
			return c.Contains(e);
		}

		private static string GetItemD2(List<string> c, int e)
		{
			return c[e];
		}

		private static string ConcatD(string c, string e)
		{
			return c + e;
		}

		private static void SetItemD(List<string> c, int e, string g)
		{
			c[e] = g;
		}

		private static void InsertItemD(List<string> c, int e, string g)
		{
			c.Insert(e, g);
		}

		private static int CountD2(List<string> c)
		{
			return c.Count;
		}

		private static void RemoveItemD(List<string> c, int e)
		{
			c.RemoveAt(e);
		}

		private static void WriteLineD(string c)
		{
			Console.WriteLine(c);
		}

		private static SfDataGrid GetGridD(CustomSequenceForm c)
		{
			return c.dataGrid;
		}

		private static Syncfusion.Data.ICollectionViewAdv GetViewD(SfDataGrid c)
		{
			return c.View;
		}

		/// <summary>
		/// The cast from ICollectionViewAdv to IEditableCollectionView happens at the call site. If
		/// the view does not implement it, the cast fails there.
		/// </summary>
		private static bool IsEditingItem(Syncfusion.Data.IEditableCollectionView c)
		{
			return c.IsEditingItem;
		}

		/// <summary>
		/// Pushes a pending cell edit into the bound item so later reads see the new value. Call it
		/// only while IsEditingItem is true.
		/// </summary>
		private static void CommitEdit(Syncfusion.Data.IEditableCollectionView c)
		{
			c.CommitEdit();
		}

		private static void CallUpdateD(CustomSequenceForm c)
		{
			c.UpdateView();
		}

		private unsafe static void InitFunctionTableD()
		{
			// The size of 16 must equal the entry count. The view-editing helpers occupy slots 12
			// to 14, in the order get view, check editing, commit.
			IntPtr[] obj = new IntPtr[16]
			{
				(IntPtr)(delegate*<List<string>>)&GetEndActionsD,
				(IntPtr)(delegate*<List<string>, int>)&CountD,
				(IntPtr)(delegate*<List<string>, int, string>)&GetItemD,
				(IntPtr)(delegate*<string, string, bool>)&ContainsD,
				(IntPtr)(delegate*<List<string>, int, string>)&GetItemD2,
				(IntPtr)(delegate*<string, string, string>)&ConcatD,
				(IntPtr)(delegate*<List<string>, int, string, void>)&SetItemD,
				(IntPtr)(delegate*<List<string>, int, string, void>)&InsertItemD,
				(IntPtr)(delegate*<List<string>, int>)&CountD2,
				(IntPtr)(delegate*<List<string>, int, void>)&RemoveItemD,
				(IntPtr)(delegate*<string, void>)&WriteLineD,
				(IntPtr)(delegate*<CustomSequenceForm, SfDataGrid>)&GetGridD,
				(IntPtr)(delegate*<SfDataGrid, Syncfusion.Data.ICollectionViewAdv>)&GetViewD,
				(IntPtr)(delegate*<Syncfusion.Data.IEditableCollectionView, bool>)&IsEditingItem,
				(IntPtr)(delegate*<Syncfusion.Data.IEditableCollectionView, void>)&CommitEdit,
				(IntPtr)(delegate*<CustomSequenceForm, void>)&CallUpdateD
			};
			GetCurrentgetAccessControlType = obj;
		}

		/// <summary>
		/// Chains the rows' times and refreshes the combo's list and the grid view (table
		/// GetSubSequencesA to RefreshView).
		/// </summary>
		private void UpdateView()
		{
			Sequence sequence = GetCurrentSequence(this);
			DateTime? endTime = null;
			if (IsStartTimeEnabled(sequence))
			{
				GetStatements(sequence, Sequence.StatementsPart.mainSeqStart);
				endTime = AddTimeSpan(GetStartTime(sequence), (TimeSpan)CreateTimeSpan(0, 0, GetTotalSeconds(ref GetStatsRef(sequence, IntPtr.Zero, null, null))));
			}
			IEnumerator<SubSequence> rows = GetSubSequenceEnumerator(GetSubSequencesA(this));
			try
			{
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
			SetEndTimePrev(subSequence, endTime);
			// The sequences that can still be added: valid ones, other than this one, not yet a row.
			List<Sequence> addable = ToSequenceList(WhereSequences(SelectSequences(GetSequences(GetConfig()), GetCachedSequenceSelector()),
				s => s.isValid && s.id != sequence.id && !subSequences.Any(row => row.seqId == s.id)));
			SetDataSource(GetBindingSourceA(this), addable);
			SetSelectedItemA(GetComboBoxA(this), null);
			RefreshView(GetViewA(GetGridA(this)));
		}
		/// <summary>
		/// Table B: a change of the grid's list updates the window once it is loaded (stateFlag).
		/// </summary>
		private void gridBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			if (GetFlagB(this))
				CallUpdateB(this);
		}
		/// <summary>
		/// Table C: the chosen sequence becomes a new row.
		/// </summary>
		private void multiColumnComboBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			MultiColumnComboBox comboBox = GetComboBoxC(this);
			if (GetComboItemCount(GetComboItems(comboBox)) == 0 || GetSelectedValueC(comboBox) == null)
				return;
			AddSubSequence(GetSubSequencesC(this), CreateSubSequence((int)GetSelectedValueC2(comboBox)));
			CallUpdateC(this);
			SetSelectedItemC(comboBox, null);
		}

		/// <summary>
		/// Table D: commits the edited value to the row and updates.
		/// </summary>
		private void dataGrid_CurrentCellValidated(object sender, CurrentCellValidatedEventArgs e)
		{
			if (GetViewD(GetGridD(this)) is Syncfusion.Data.IEditableCollectionView view && IsEditingItem(view))
				CommitEdit(view);
			CallUpdateD(this);
		}
	}
}
