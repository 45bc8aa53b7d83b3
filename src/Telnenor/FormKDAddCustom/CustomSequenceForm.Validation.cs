/*
 * Builds four static arrays of raw function pointers and handles the grid and numeric-editor
 * events of the sequence form. Each slot holds the address of a small static wrapper around one
 * library call, or around one access to the shared Globals.Current.strings list. A slot is read
 * back by index and cast to the same function-pointer signature it was stored with. Each
 * Initialize method allocates its array, so it must run before any slot of that array is read.
 * PlaceNumericUpDown hosts the numeric editor inside the grid and wires three events, and the two
 * validating handlers check the seqId column against the configured sequences.
 */
using Telnenor.Helper;
using System.ComponentModel;
using Microsoft.Win32;
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Timers;
using System.Net.Security;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using System.Linq;
using Group = System.Text.RegularExpressions.Group;
using Microsoft.Win32.SafeHandles;
using System.Data;
using System.Windows.Forms.VisualStyles;
using System.Drawing;
using System.Collections.ObjectModel;
using System.Drawing.Imaging;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Data = Telnenor.FormKDAddCustom.CustomSequenceForm.ValidatingClosure;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid;
namespace Telnenor.FormKDAddCustom;
partial class CustomSequenceForm : SfForm
{
static unsafe void InitializePlacementTable()
{
	// The length, 27, equals the number of slots filled below (0 through 26), so no slot stays
	// zero; adding a wrapper means raising the length and appending at the end, because readers
	// depend on each slot's fixed index.
	placementTable=new nint[27];
		placementTable[0]=(nint)(delegate*<List<string>>)(&PlacementGetNameList);
		placementTable[1]=(nint)(delegate*<List<string>,int>)(&PlacementGetNameCount);
		placementTable[2]=(nint)(delegate*<List<string>,int, string>)(&PlacementGetName);
		placementTable[3]=(nint)(delegate*<string,string,bool>)(&PlacementTextContains);
		placementTable[4]=(nint)(delegate*<List<string>,int, string>)(&PlacementGetNameAt);
		placementTable[5]=(nint)(delegate*<string,string, string>)(&PlacementConcat);
		placementTable[6]=(nint)(delegate*<List<string>,int,string,void>)(&PlacementSetName);
		placementTable[7]=(nint)(delegate*<List<string>,int,string,void>)(&PlacementInsertName);
		placementTable[8]=(nint)(delegate*<List<string>,int>)(&PlacementGetNameTotal);
		placementTable[9]=(nint)(delegate*<List<string>,int,void>)(&PlacementRemoveName);
		placementTable[10]=(nint)(delegate*<string,void>)(&PlacementWriteLine);
		// Slots 11 to 26 switch from shared-list helpers to the grid placement steps; the cast on
		// each line fixes the signature a reader must cast back to, and a mismatched cast calls
		// the method with the wrong argument layout.
		placementTable[11]=(nint)(delegate*<CustomSequenceForm,SfDataGrid>)(&GetGridForPlacement);
		placementTable[12]=(nint)(delegate*<object,nint,EventHandler>)(&CreateLeaveHandler);
		placementTable[13]=(nint)(delegate*<Control, EventHandler,void>)(&RemoveLeaveHandler);
		placementTable[14]=(nint)(delegate*<Control, EventHandler,void>)(&AddLeaveHandler);
		placementTable[15]=(nint)(delegate*<object,nint,Syncfusion.WinForms.DataGrid.Events.RowValidatedEventHandler>)(&CreateRowValidatedHandler);
		placementTable[16]=(nint)(delegate*<SfDataGrid,Syncfusion.WinForms.DataGrid.Events.RowValidatedEventHandler,void>)(&RemoveRowValidatedHandler);
		placementTable[17]=(nint)(delegate*<SfDataGrid,Syncfusion.WinForms.DataGrid.Events.RowValidatedEventHandler,void>)(&AddRowValidatedHandler);
		placementTable[18]=(nint)(delegate*<Control, Control.ControlCollection>)(&GetControls);
		placementTable[19]=(nint)(delegate*<CustomSequenceForm, NumericUpDownExt>)(&GetNumericUpDown);
		placementTable[20]=(nint)(delegate*<Control.ControlCollection, Control,void>)(&AddControl);
		placementTable[21]=(nint)(delegate*<Control,void>)(&BringControlToFront);
		placementTable[22]=(nint)(delegate*<int, int, object>)(&CreateBoxedPoint);
		placementTable[23]=(nint)(delegate*<Control, System.Drawing.Point,void>)(&SetLocation);
		placementTable[24]=(nint)(delegate*<object,nint,EventHandler>)(&CreateValueChangedHandler);
		placementTable[25]=(nint)(delegate*<System.Windows.Forms.NumericUpDown, EventHandler,void>)(&RemoveValueChangedHandler);
		placementTable[26]=(nint)(delegate*<System.Windows.Forms.NumericUpDown, EventHandler,void>)(&AddValueChangedHandler);
}

		/// <summary>
		/// When target is null the pointer is called as a static (sender, args) method; otherwise
		/// target is passed as an extra first argument, so the pointer must take (object, object,
		/// EventArgs) in that case.
		/// </summary>
		private static unsafe EventHandler CreateLeaveHandler(object target, nint method) => target == null
			? (sender, args) => ((delegate*<object, EventArgs, void>)method)(sender, args)
			: (sender, args) => ((delegate*<object, object, EventArgs, void>)method)(target, sender, args);
		/// <summary>
		/// Same two-shape rule as CreateLeaveHandler, but for RowValidatedEventArgs: a null target
		/// means a two-argument static call, a non-null target is prepended as the first argument.
		/// </summary>
		private static unsafe RowValidatedEventHandler CreateRowValidatedHandler(object target, nint method) => target == null
			? (sender, args) => ((delegate*<object, RowValidatedEventArgs, void>)method)(sender, args)
			: (sender, args) => ((delegate*<object, object, RowValidatedEventArgs, void>)method)(target, sender, args);
		/// <summary>
		/// Returns the Point boxed as object, so a caller must unbox it with a (Point) cast, as
		/// PlaceNumericUpDown does.
		/// </summary>
		private static object CreateBoxedPoint(int x, int y) => new Point(x, y);
		/// <summary>
		/// Builds a ValueChanged handler by the same null-target rule as CreateLeaveHandler; the
		/// address in method must match the shape that the target chooses.
		/// </summary>
		private static unsafe EventHandler CreateValueChangedHandler(object target, nint method) => target == null
			? (sender, args) => ((delegate*<object, EventArgs, void>)method)(sender, args)
			: (sender, args) => ((delegate*<object, object, EventArgs, void>)method)(target, sender, args);

 
	 /// <summary>
	 /// Every name-list helper in this file returns or changes this same list, so an edit made
	 /// through one table's slot is seen through all the others.
	 /// </summary>
	 private static List<string> CellGetNameList() => Globals.Current.strings;
		private static int CellGetNameCount(List<string> list) => list.Count;
		/// <summary>
		/// Indexing throws ArgumentOutOfRangeException unless 0 &lt;= index &lt; Count; for a list
		/// of 3 names, index 3 already fails.
		/// </summary>
		private static string CellGetName(List<string> list, int index) => list[index];
		/// <summary>
		/// string.Contains throws ArgumentNullException for a null value and NullReferenceException
		/// for a null text; an empty value always returns true.
		/// </summary>
		private static bool CellTextContains(string text, string value) => text.Contains(value);
		private static string CellGetNameAt(List<string> list, int index) => list[index];
		/// <summary>
		/// C# string concatenation treats null as empty, so CellConcat(null, "x") gives "x" instead
		/// of throwing.
		/// </summary>
		private static string CellConcat(string first, string second) => first + second;
		private static void CellSetName(List<string> list, int index, string value) => list[index] = value;
		/// <summary>
		/// Insert accepts index == Count to append; inserting at 3 into a 3-item list adds a fourth
		/// item, while 4 throws.
		/// </summary>
		private static void CellInsertName(List<string> list, int index, string value) => list.Insert(index, value);
		private static int CellGetNameTotal(List<string> list) => list.Count;
		private static void CellRemoveName(List<string> list, int index) => list.RemoveAt(index);
		private static void CellWriteLine(string text) => Console.WriteLine(text);
		/// <summary>
		/// Reads the same ColIndex property as CellGetHandledColIndex, so slots 11 and 31 return
		/// equal values for the same arguments.
		/// </summary>
		private static int CellGetColIndex(GridCellHandledEventArgs args) => args.ColIndex;
		private static int CellGetRowIndex(GridCellHandledEventArgs args) => args.RowIndex;
		private static GridStyleInfo CellGetStyle(GridQueryCellInfoEventArgs args) => args.Style;
		private static void CellSetThemed(GridStyleInfo style, bool value) => style.Themed = value;
		private static GridFontInfo CellGetFont(GridStyleInfo style) => style.Font;
		private static void CellSetBold(GridFontInfo font, bool value) => font.Bold = value;
		/// <summary>
		/// Background and both gradient ends are white, so the brush built from slots 19 to 21
		/// paints a flat white interior.
		/// </summary>
		private static Color CellGetBackColor() => Color.White;
		private static void CellSetBackColor(GridStyleInfo style, Color color) => style.BackColor = color;
		private static Color CellGetGradientStart() => Color.White;
		private static Color CellGetGradientEnd() => Color.White;
		private static BrushInfo CellCreateBrush(GradientStyle gradientStyle, Color startColor, Color endColor) => new BrushInfo(gradientStyle, startColor, endColor);
		private static void CellSetInterior(GridStyleInfo style, BrushInfo brush) => style.Interior = brush;
		private static GridBordersInfo CellGetBorders(GridStyleInfo style) => style.Borders;
		/// <summary>
		/// Border colour used with CellCreateBorder and CellSetAllBorders, which assigns one border
		/// to all sides of a cell at once.
		/// </summary>
		private static Color CellGetBorderColor() => Color.Gainsboro;
		private static GridBorder CellCreateBorder(GridBorderStyle style, Color color, GridBorderWeight weight) => new GridBorder(style, color, weight);
		private static void CellSetAllBorders(GridBordersInfo borders, GridBorder border) => borders.All = border;
		private static string CellGetText(GridStyleInfo style) => style.Text;
		/// <summary>
		/// String == compares by value with ordinal rules, so "Seq" and "seq" differ and two nulls
		/// compare equal.
		/// </summary>
		private static bool CellTextEquals(string first, string second) => first == second;
		private static void CellSetText(GridStyleInfo style, string text) => style.Text = text;
		private static int CellGetColIndexByName(GridModel model, string name) => model.NameToColIndex(name);
		private static int CellGetHandledColIndex(GridCellHandledEventArgs args) => args.ColIndex;
		private static void CellSetWrapText(GridStyleInfo style, bool value) => style.WrapText = value;
		private static void CellSetTrimming(GridStyleInfo style, StringTrimming trimming) => style.Trimming = trimming;
		private static Type CellGetValueType(GridStyleInfo style) => style.CellValueType;
		/// <summary>
		/// Resolves a runtime type handle to its Type, the same result typeof gives, so slot 35 can
		/// feed CellTypeEquals.
		/// </summary>
		private static Type CellGetTypeFromHandle(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
		/// <summary>
		/// Type == compares the two Type objects for the same runtime type; a base type and a
		/// derived type compare unequal.
		/// </summary>
		private static bool CellTypeEquals(Type first, Type second) => first == second;
		private static void CellSetFormat(GridStyleInfo style, string format) => style.Format = format;

static unsafe void InitializeQueryCellInfoTable()
{
	// The length, 38, matches slots 0 to 37 below; slots 0 to 10 mirror the name-list layout of
	// the other tables, and the style steps follow from 11.
	queryCellInfoTable=new nint[38];
		queryCellInfoTable[0]=(nint)(delegate*<List<string>>)(&CellGetNameList);
		queryCellInfoTable[1]=(nint)(delegate*<List<string>,int>)(&CellGetNameCount);
		queryCellInfoTable[2]=(nint)(delegate*<List<string>,int, string>)(&CellGetName);
		queryCellInfoTable[3]=(nint)(delegate*<string,string,bool>)(&CellTextContains);
		queryCellInfoTable[4]=(nint)(delegate*<List<string>,int, string>)(&CellGetNameAt);
		queryCellInfoTable[5]=(nint)(delegate*<string,string, string>)(&CellConcat);
		queryCellInfoTable[6]=(nint)(delegate*<List<string>,int,string,void>)(&CellSetName);
		queryCellInfoTable[7]=(nint)(delegate*<List<string>,int,string,void>)(&CellInsertName);
		queryCellInfoTable[8]=(nint)(delegate*<List<string>,int>)(&CellGetNameTotal);
		queryCellInfoTable[9]=(nint)(delegate*<List<string>,int,void>)(&CellRemoveName);
		queryCellInfoTable[10]=(nint)(delegate*<string,void>)(&CellWriteLine);
		queryCellInfoTable[11]=(nint)(delegate*<GridCellHandledEventArgs,int>)(&CellGetColIndex);
		queryCellInfoTable[12]=(nint)(delegate*<GridCellHandledEventArgs,int>)(&CellGetRowIndex);
		queryCellInfoTable[13]=(nint)(delegate*<GridQueryCellInfoEventArgs,GridStyleInfo>)(&CellGetStyle);
		queryCellInfoTable[14]=(nint)(delegate*<GridStyleInfo,bool,void>)(&CellSetThemed);
		queryCellInfoTable[15]=(nint)(delegate*<GridStyleInfo,GridFontInfo>)(&CellGetFont);
		queryCellInfoTable[16]=(nint)(delegate*<GridFontInfo,bool,void>)(&CellSetBold);
		queryCellInfoTable[17]=(nint)(delegate*<System.Drawing.Color>)(&CellGetBackColor);
		queryCellInfoTable[18]=(nint)(delegate*<GridStyleInfo, System.Drawing.Color,void>)(&CellSetBackColor);
		queryCellInfoTable[19]=(nint)(delegate*<System.Drawing.Color>)(&CellGetGradientStart);
		queryCellInfoTable[20]=(nint)(delegate*<System.Drawing.Color>)(&CellGetGradientEnd);
		queryCellInfoTable[21]=(nint)(delegate*<GradientStyle, System.Drawing.Color, System.Drawing.Color,BrushInfo>)(&CellCreateBrush);
		queryCellInfoTable[22]=(nint)(delegate*<GridStyleInfo, BrushInfo,void>)(&CellSetInterior);
		queryCellInfoTable[23]=(nint)(delegate*<GridStyleInfo,GridBordersInfo>)(&CellGetBorders);
		queryCellInfoTable[24]=(nint)(delegate*<System.Drawing.Color>)(&CellGetBorderColor);
		queryCellInfoTable[25]=(nint)(delegate*<GridBorderStyle, System.Drawing.Color, GridBorderWeight, GridBorder>)(&CellCreateBorder);
		queryCellInfoTable[26]=(nint)(delegate*<GridBordersInfo, GridBorder,void>)(&CellSetAllBorders);
		queryCellInfoTable[27]=(nint)(delegate*<GridStyleInfo,string>)(&CellGetText);
		queryCellInfoTable[28]=(nint)(delegate*<string,string,bool>)(&CellTextEquals);
		queryCellInfoTable[29]=(nint)(delegate*<GridStyleInfo, string,void>)(&CellSetText);
		queryCellInfoTable[30]=(nint)(delegate*<GridModel, string, int>)(&CellGetColIndexByName);
		queryCellInfoTable[31]=(nint)(delegate*<GridCellHandledEventArgs,int>)(&CellGetHandledColIndex);
		queryCellInfoTable[32]=(nint)(delegate*<GridStyleInfo, bool, void>)(&CellSetWrapText);
		queryCellInfoTable[33]=(nint)(delegate*<GridStyleInfo, StringTrimming, void>)(&CellSetTrimming);
		queryCellInfoTable[34]=(nint)(delegate*<GridStyleInfo,Type>)(&CellGetValueType);
		queryCellInfoTable[35]=(nint)(delegate*<RuntimeTypeHandle, Type>)(&CellGetTypeFromHandle);
		queryCellInfoTable[36]=(nint)(delegate* <Type, Type,bool>)(&CellTypeEquals);
		queryCellInfoTable[37]=(nint)(delegate*<GridStyleInfo, string, void>)(&CellSetFormat);
}


static unsafe void InitializeRowValidatingTable()
{
	// Thirteen slots: the shared name-list helpers at 0 to 10, the required-value check at 11, and
	// the IsValid setter at 12.
	rowValidatingTable=new nint[13];
		rowValidatingTable[0]=(nint)(delegate*<List<string>>)(&RowGetNameList);
		rowValidatingTable[1]=(nint)(delegate*<List<string>,int>)(&RowGetNameCount);
		rowValidatingTable[2]=(nint)(delegate*<List<string>,int, string>)(&RowGetName);
		rowValidatingTable[3]=(nint)(delegate*<string,string,bool>)(&RowTextContains);
		rowValidatingTable[4]=(nint)(delegate*<List<string>,int, string>)(&RowGetNameAt);
		rowValidatingTable[5]=(nint)(delegate*<string,string, string>)(&RowConcat);
		rowValidatingTable[6]=(nint)(delegate*<List<string>,int,string,void>)(&RowSetName);
		rowValidatingTable[7]=(nint)(delegate*<List<string>,int,string,void>)(&RowInsertName);
		rowValidatingTable[8]=(nint)(delegate*<List<string>,int>)(&RowGetNameTotal);
		rowValidatingTable[9]=(nint)(delegate*<List<string>,int,void>)(&RowRemoveName);
		rowValidatingTable[10]=(nint)(delegate*<string,void>)(&RowWriteLine);
		// The check takes the value, the row, the column name and the message, boxed or passed as
		// object and string, and returns the validity that slot 12 writes back.
		rowValidatingTable[11]=(nint)(delegate*<object,object,string,string,bool>)(&RowCheckValues);
		rowValidatingTable[12]=(nint)(delegate*<Syncfusion.WinForms.DataGrid.Events.RowValidatingEventArgs, bool,void>)(&RowSetValid);
}
	private static List<string> NumericGetNameList() => Globals.Current.strings;
		private static int NumericGetNameCount(List<string> list) => list.Count;
		private static string NumericGetName(List<string> list, int index) => list[index];
		private static bool NumericTextContains(string text, string value) => text.Contains(value);
		private static string NumericGetNameAt(List<string> list, int index) => list[index];
		private static string NumericConcat(string first, string second) => first + second;
		private static void NumericSetName(List<string> list, int index, string value) => list[index] = value;
		private static void NumericInsertName(List<string> list, int index, string value) => list.Insert(index, value);
		private static int NumericGetNameTotal(List<string> list) => list.Count;
		private static void NumericRemoveName(List<string> list, int index) => list.RemoveAt(index);
		private static void NumericWriteLine(string text) => Console.WriteLine(text);
		/// <summary>
		/// Reaches the form's dataGrid field through an explicit form argument, because a static
		/// method stored in a table has no this.
		/// </summary>
		private static SfDataGrid GetGridForNumeric(CustomSequenceForm form) => form.dataGrid;
		/// <summary>
		/// Forwards to GridHelper.PlaceNumericOnCell; the event handlers below always pass null for
		/// both the row and the column.
		/// </summary>
		private static void PlaceNumericOnGridCell(NumericUpDownExt numeric, SfDataGrid grid, int? row, int? column) => GridHelper.PlaceNumericOnCell(numeric, grid, row, column);
		/// <summary>
		/// Invokes the instance UpdateView on the given form, which lets a static slot trigger a
		/// refresh.
		/// </summary>
		private static void CallUpdateViewForNumeric(CustomSequenceForm form) => form.UpdateView();
static unsafe void InitializeNumericHandlerTable()
{
	// Fourteen slots: the name-list helpers at 0 to 10, then the grid lookup, the placement call
	// and the view refresh at 11 to 13, in that order.
	numericHandlerTable=new nint[14];
		numericHandlerTable[0]=(nint)(delegate*<List<string>>)(&NumericGetNameList);
		numericHandlerTable[1]=(nint)(delegate*<List<string>, int>)(&NumericGetNameCount);
		numericHandlerTable[2]=(nint)(delegate*<List<string>, int, string>)(&NumericGetName);
		numericHandlerTable[3]=(nint)(delegate*<string, string, bool>)(&NumericTextContains);
		numericHandlerTable[4]=(nint)(delegate*<List<string>, int, string>)(&NumericGetNameAt);
		numericHandlerTable[5]=(nint)(delegate*<string, string, string>)(&NumericConcat);
		numericHandlerTable[6]=(nint)(delegate*<List<string>, int, string, void>)(&NumericSetName);
		numericHandlerTable[7]=(nint)(delegate*<List<string>, int, string, void>)(&NumericInsertName);
		numericHandlerTable[8]=(nint)(delegate*<List<string>, int>)(&NumericGetNameTotal);
		numericHandlerTable[9]=(nint)(delegate*<List<string>, int, void>)(&NumericRemoveName);
		numericHandlerTable[10]=(nint)(delegate*<string, void>)(&NumericWriteLine);
		numericHandlerTable[11]=(nint)(delegate*<CustomSequenceForm, SfDataGrid>)(&GetGridForNumeric);
		numericHandlerTable[12]=(nint)(delegate*<NumericUpDownExt, SfDataGrid, int?, int?, void>)(&PlaceNumericOnGridCell);
		numericHandlerTable[13]=(nint)(delegate*<CustomSequenceForm, void>)(&CallUpdateViewForNumeric);
}
		/// <summary>
		/// Row-family copies of the name-list helpers, with the same index and null rules as the
		/// Cell versions.
		/// </summary>
		private static List<string> RowGetNameList() => Globals.Current.strings;
		private static int RowGetNameCount(List<string> list) => list.Count;
		private static string RowGetName(List<string> list, int index) => list[index];
		private static bool RowTextContains(string text, string value) => text.Contains(value);
		private static string RowGetNameAt(List<string> list, int index) => list[index];
		private static string RowConcat(string first, string second) => first + second;
		private static void RowSetName(List<string> list, int index, string value) => list[index] = value;
		private static void RowInsertName(List<string> list, int index, string value) => list.Insert(index, value);
		private static int RowGetNameTotal(List<string> list) => list.Count;
		private static void RowRemoveName(List<string> list, int index) => list.RemoveAt(index);
		private static void RowWriteLine(string text) => Console.WriteLine(text);
		/// <summary>
		/// Whatever GridHelper.CheckRequired returns becomes the row's validity through
		/// RowSetValid.
		/// </summary>
		private static bool RowCheckValues(object value, object row, string column, string message) => GridHelper.CheckRequired(value, row, column, message);
		/// <summary>
		/// Setting IsValid to false makes the grid reject the row; true lets it commit.
		/// </summary>
		private static void RowSetValid(Syncfusion.WinForms.DataGrid.Events.RowValidatingEventArgs args, bool valid) => args.IsValid = valid;

	/// <summary>
	/// The closure object carries the validating args into the sequence predicate, which reads them
	/// through closure.validatingArgs.
	/// </summary>
	private static ValidatingClosure CreateValidatingClosure() => new CustomSequenceForm.ValidatingClosure();
		private static List<string> ValidatingGetNameList() => Globals.Current.strings;
		private static int ValidatingGetNameCount(List<string> list) => list.Count;
		private static string ValidatingGetName(List<string> list, int index) => list[index];
		private static bool ValidatingTextContains(string text, string value) => text.Contains(value);
		private static string ValidatingGetNameAt(List<string> list, int index) => list[index];
		private static string ValidatingConcat(string first, string second) => first + second;
		private static void ValidatingSetName(List<string> list, int index, string value) => list[index] = value;
		private static void ValidatingInsertName(List<string> list, int index, string value) => list.Insert(index, value);
		private static int ValidatingGetNameTotal(List<string> list) => list.Count;
		private static void ValidatingRemoveName(List<string> list, int index) => list.RemoveAt(index);
		private static void ValidatingWriteLine(string text) => Console.WriteLine(text);
		/// <summary>
		/// Returns whatever args were stored in the closure; dataGrid_CurrentCellValidating stores
		/// them before its first read.
		/// </summary>
		private static Syncfusion.WinForms.DataGrid.Events.CurrentCellValidatingEventArgs GetValidatingArgs(ValidatingClosure closure) => closure.validatingArgs;
		private static Syncfusion.WinForms.DataGrid.GridColumn GetValidatingColumn(Syncfusion.WinForms.DataGrid.Events.CurrentCellValidatingEventArgs args) => args.Column;
		private static SfDataGrid GetGridForValidating(CustomSequenceForm form) => form.dataGrid;
		private static Syncfusion.WinForms.DataGrid.Columns GetGridColumns(SfDataGrid grid) => grid.Columns;
		/// <summary>
		/// Looks up a column by its mapping name through the Columns indexer; the caller compares
		/// the result with the edited column by reference.
		/// </summary>
		private static Syncfusion.WinForms.DataGrid.GridColumn FindColumn(Syncfusion.WinForms.DataGrid.Columns columns, string mappingName) => columns[mappingName];
		private static Config GetCurrentConfig() => Globals.Current.config;
		/// <summary>
		/// The configured sequences are a BindingList, read here without copying and filtered
		/// lazily by SelectMatchingSequences.
		/// </summary>
		private static BindingList<Telnenor.Sequences.Sequence> ReadConfigSequences(Config config) => config.sequences;
		/// <summary>
		/// Builds the Sequence predicate with the same null-target rule as the event-handler
		/// builders: a null target means a one-argument static call.
		/// </summary>
		private static unsafe Func<Telnenor.Sequences.Sequence, bool> CreateSequencePredicate(object target, nint method) => target == null
			? candidate => ((delegate*<Telnenor.Sequences.Sequence, bool>)method)(candidate)
			: candidate => ((delegate*<object, Telnenor.Sequences.Sequence, bool>)method)(target, candidate);
		/// <summary>
		/// Enumerable.Where is deferred, so the predicate runs only when FirstMatchingSequence
		/// enumerates the result, and it stops at the first match.
		/// </summary>
		private static IEnumerable<Telnenor.Sequences.Sequence> SelectMatchingSequences(IEnumerable<Telnenor.Sequences.Sequence> sequences, Func<Telnenor.Sequences.Sequence, bool> predicate) => System.Linq.Enumerable.Where(sequences, predicate);
		/// <summary>
		/// Enumerable.First returns the earliest match in list order and throws
		/// InvalidOperationException if nothing matches; with duplicate ids only the first sequence
		/// is checked.
		/// </summary>
		private static Telnenor.Sequences.Sequence FirstMatchingSequence(IEnumerable<Telnenor.Sequences.Sequence> sequences) => System.Linq.Enumerable.First(sequences);
		private static TaskDialogButtonCollection CreateDialogButtons() => new TaskDialogButtonCollection();
		private static System.Windows.Forms.TaskDialogButton GetOkButton() => System.Windows.Forms.TaskDialogButton.OK;

		/// <summary>
		/// A TaskDialogButtonCollection is a Collection&lt;TaskDialogButton&gt;, so the collection
		/// built by CreateDialogButtons is passed here directly.
		/// </summary>
		private static void AddDialogButton(Collection<TaskDialogButton> buttons, TaskDialogButton button) => buttons.Add(button);
		/// <summary>
		/// Forwards every dialog option to GridHelper.ShowTaskDialog and returns the button it
		/// gives back; dataGrid_CurrentCellValidating does not use that result.
		/// </summary>
		private static TaskDialogButton ShowValidationDialog(string caption, TaskDialogIcon icon, TaskDialogButtonCollection buttons, TaskDialogButton defaultButton, string heading, string text, bool allowCancel) => GridHelper.ShowTaskDialog(caption, icon, buttons, defaultButton, heading, text, allowCancel);
		/// <summary>
		/// IsValid set to false on the current-cell event stops the grid from committing the edited
		/// value.
		/// </summary>
		private static void SetCurrentCellValid(Syncfusion.WinForms.DataGrid.Events.CurrentCellValidatingEventArgs args, bool valid) => args.IsValid = valid;
private static bool IsSequenceValid(Telnenor.Sequences.Sequence candidate) => candidate.isValid;
		private static string GetChosenSequenceName(Telnenor.Sequences.Sequence candidate) => candidate.name;
		/// <summary>
		/// Joins three strings; for a sequence named "Scan A" the message below becomes: The
		/// sequence "Scan A" needs a pane and a capture.
		/// </summary>
		private static string ConcatThree(string first, string second, string third) => first + second + third;

	/// <summary>
	/// Puts numericUpDown onto the grid's current cell (placementTable).
	/// </summary>
	private void PlaceNumericUpDown()
	{
		// The grid and the numeric editor come from the same accessors that placementTable slots
		// 11 and 19 point at.
		SfDataGrid grid = GetGridForPlacement(this);
		NumericUpDownExt numeric = GetNumericUpDown(this);
		// Adding the editor to the grid's Controls makes the grid its parent, so its location is
		// measured from the grid's client area.
		AddControl(GetControls(grid), numeric);
		// Brought to the front so that it draws over the grid's cells instead of behind them.
		BringControlToFront(numeric);
		// The (Point) cast unboxes the object from CreateBoxedPoint; (0, 0) is the grid's top-left
		// corner until a handler re-places the editor.
		SetLocation(numeric, (Point)CreateBoxedPoint(0, 0));
		// Each handler is passed to its remove step before its add step; delegates made from the
		// same instance method compare equal, which lets the remove match a handler attached by an
		// earlier call.
		RemoveLeaveHandler(grid, dataGrid_Leave);
		AddLeaveHandler(grid, dataGrid_Leave);
		RemoveRowValidatedHandler(grid, dataGrid_RowValidated);
		AddRowValidatedHandler(grid, dataGrid_RowValidated);
		RemoveValueChangedHandler(numeric, numericUpDown_ValueChanged);
		AddValueChangedHandler(numeric, numericUpDown_ValueChanged);
	}
	/// <summary>
	/// Leaving the grid re-places the editor through GridHelper with null row and column.
	/// </summary>
	private void dataGrid_Leave(object sender, EventArgs e) => PlaceNumericOnGridCell(numericUpDown, GetGridForNumeric(this), null, null);
	/// <summary>
	/// A committed row re-places the editor the same way, through GridHelper with null row and
	/// column.
	/// </summary>
	private void dataGrid_RowValidated(object sender, RowValidatedEventArgs e) => PlaceNumericOnGridCell(numericUpDown, GetGridForNumeric(this), null, null);
	/// <summary>
	/// Any change of the numeric value refreshes the form through UpdateView.
	/// </summary>
	private void numericUpDown_ValueChanged(object sender, EventArgs e) => CallUpdateViewForNumeric(this);

	/// <summary>
	/// A sequence that is not valid is refused with a dialog that names it, and the cell
	/// keeps its old value.
	/// </summary>
	private void dataGrid_CurrentCellValidating(object sender, CurrentCellValidatingEventArgs e)
	{
		// A new closure per event holds these args for the predicate lambda below.
		ValidatingClosure closure = CreateValidatingClosure();
		closure.validatingArgs = e;
		// Columns are compared by reference, so only edits in the column mapped to "seqId" are
		// checked, and every other column returns at once.
		if (GetValidatingColumn(GetValidatingArgs(closure)) != FindColumn(GetGridColumns(GetGridForValidating(this)), "seqId"))
			return;
		Telnenor.Sequences.Sequence chosen = FirstMatchingSequence(
			SelectMatchingSequences(ReadConfigSequences(GetCurrentConfig()), candidate => candidate.id.Equals(closure.validatingArgs.NewValue)));
		// A valid sequence ends the check, and the edit is accepted.
		if (chosen == null || IsSequenceValid(chosen))
			return;
		// The dialog gets a single OK button, which also serves as its default button.
		TaskDialogButtonCollection buttons = CreateDialogButtons();
		AddDialogButton(buttons, GetOkButton());
		// The caption is the form's own Text, with a warning icon and a fixed heading; the message
		// names the rejected sequence.
		ShowValidationDialog(Text, TaskDialogIcon.Warning, buttons, GetOkButton(), "Sequence not valid",
			ConcatThree("The sequence \"", GetChosenSequenceName(chosen), "\" needs a pane and a capture."), true);
		// IsValid is set only after the dialog call returns, which marks the new cell value as
		// rejected.
		SetCurrentCellValid(e, false);
	}

	/// <summary>
	/// The row table (rowValidatingTable): a row needs a sequence.
	/// </summary>
	private void dataGrid_RowValidating(object sender, RowValidatingEventArgs e) =>
		RowSetValid(e, RowCheckValues((e.RowData as Telnenor.CustomSequences.SubSequence)?.seqId, e.RowIndex, "seqId", "Choose a sequence"));
}
