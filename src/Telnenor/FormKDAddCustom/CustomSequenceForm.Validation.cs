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
static unsafe void BuiltinUsersSidRevertDeny()
{
	// Each slot stores a raw function pointer, and callers must cast it back to exactly the
	// signature used here. Reading a slot under a different signature is undefined behaviour and
	// is not caught at compile time or run time, so slot numbers and signatures must stay fixed
	// together.
	PositiveSigngetKeyNumber=new nint[27];
		// Slots 0 to 10 use the same signatures, in the same order, as slots 0 to 10 of the cell
		// table and the row table. Keep the three layouts aligned when adding or moving an entry.
		PositiveSigngetKeyNumber[0]=(nint)(delegate*<List<string>>)(&GetEndActions2);
		PositiveSigngetKeyNumber[1]=(nint)(delegate*<List<string>,int>)(&GetCount3);
		PositiveSigngetKeyNumber[2]=(nint)(delegate*<List<string>,int, string>)(&GetItem3);
		PositiveSigngetKeyNumber[3]=(nint)(delegate*<string,string,bool>)(&ContainsText2);
		PositiveSigngetKeyNumber[4]=(nint)(delegate*<List<string>,int, string>)(&GetItem4);
		PositiveSigngetKeyNumber[5]=(nint)(delegate*<string,string, string>)(&Concat2);
		PositiveSigngetKeyNumber[6]=(nint)(delegate*<List<string>,int,string,void>)(&SetItem2);
		PositiveSigngetKeyNumber[7]=(nint)(delegate*<List<string>,int,string,void>)(&InsertItem2);
		PositiveSigngetKeyNumber[8]=(nint)(delegate*<List<string>,int>)(&GetCount4);
		PositiveSigngetKeyNumber[9]=(nint)(delegate*<List<string>,int,void>)(&RemoveItemAt2);
		PositiveSigngetKeyNumber[10]=(nint)(delegate*<string,void>)(&WriteLine2);
		// Slots 11 to 26 mix grid, control and event-handler helpers. The object-and-nint pairs in
		// slots 12, 15 and 24 take a target and a raw method pointer to build a handler.
		PositiveSigngetKeyNumber[11]=(nint)(delegate*<CustomSequenceForm,SfDataGrid>)(&GetDataGrid2);
		PositiveSigngetKeyNumber[12]=(nint)(delegate*<object,nint,EventHandler>)(&CreateMessageSinkgetShouldExitCurrentIteration);
		PositiveSigngetKeyNumber[13]=(nint)(delegate*<Control, EventHandler,void>)(&RemoveLeaveHandler);
		PositiveSigngetKeyNumber[14]=(nint)(delegate*<Control, EventHandler,void>)(&AddLeaveHandler);
		PositiveSigngetKeyNumber[15]=(nint)(delegate*<object,nint,Syncfusion.WinForms.DataGrid.Events.RowValidatedEventHandler>)(&LockTypegetCategoryMembershipSection);
		PositiveSigngetKeyNumber[16]=(nint)(delegate*<SfDataGrid,Syncfusion.WinForms.DataGrid.Events.RowValidatedEventHandler,void>)(&RemoveRowValidatedHandler);
		PositiveSigngetKeyNumber[17]=(nint)(delegate*<SfDataGrid,Syncfusion.WinForms.DataGrid.Events.RowValidatedEventHandler,void>)(&AddRowValidatedHandler);
		PositiveSigngetKeyNumber[18]=(nint)(delegate*<Control, Control.ControlCollection>)(&GetControls);
		PositiveSigngetKeyNumber[19]=(nint)(delegate*<CustomSequenceForm, NumericUpDownExt>)(&GetNumericUpDown);
		PositiveSigngetKeyNumber[20]=(nint)(delegate*<Control.ControlCollection, Control,void>)(&AddControl);
		PositiveSigngetKeyNumber[21]=(nint)(delegate*<Control,void>)(&BringControlToFront);
		PositiveSigngetKeyNumber[22]=(nint)(delegate*<int, int, object>)(&EventDescriptorArrayValue);
		PositiveSigngetKeyNumber[23]=(nint)(delegate*<Control, System.Drawing.Point,void>)(&SetLocation);
		PositiveSigngetKeyNumber[24]=(nint)(delegate*<object,nint,EventHandler>)(&ChangePermissionsGetPointArray);
		PositiveSigngetKeyNumber[25]=(nint)(delegate*<System.Windows.Forms.NumericUpDown, EventHandler,void>)(&RemoveValueChangedHandler);
		PositiveSigngetKeyNumber[26]=(nint)(delegate*<System.Windows.Forms.NumericUpDown, EventHandler,void>)(&AddValueChangedHandler);
}

		private static unsafe EventHandler CreateMessageSinkgetShouldExitCurrentIteration(object c, nint e) => c == null
			? (s, a) => ((delegate*<object, EventArgs, void>)e)(s, a)
			: (s, a) => ((delegate*<object, object, EventArgs, void>)e)(c, s, a);
		private static unsafe RowValidatedEventHandler LockTypegetCategoryMembershipSection(object c, nint e) => c == null
			? (s, a) => ((delegate*<object, RowValidatedEventArgs, void>)e)(s, a)
			: (s, a) => ((delegate*<object, object, RowValidatedEventArgs, void>)e)(c, s, a);
		private static object EventDescriptorArrayValue(int c, int e) => new Point(c, e);
		private static unsafe EventHandler ChangePermissionsGetPointArray(object c, nint e) => c == null
			? (s, a) => ((delegate*<object, EventArgs, void>)e)(s, a)
			: (s, a) => ((delegate*<object, object, EventArgs, void>)e)(c, s, a);

 
	 /// <summary>
	 /// Returns the shared name list itself, not a copy, so edits made through the setter, insert
	 /// and remove helpers below change that one list for every reader.
	 /// </summary>
	 private static List<string> CellGetNameList() => Globals.Current.strings;
		private static int CellGetNameCount(List<string> c) => c.Count;
		/// <summary>
		/// Plain indexing, so an index below zero or at least Count throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private static string CellGetName(List<string> c, int e) => c[e];
		/// <summary>
		/// string.Contains throws ArgumentNullException when the searched-for text is null. The
		/// empty string is contained in every string.
		/// </summary>
		private static bool CellTextContains(string c, string e) => c.Contains(e);
		private static string CellGetNameAt(List<string> c, int e) => c[e];
		/// <summary>
		/// A null operand is treated as empty by string concatenation, so this never returns null.
		/// </summary>
		private static string CellConcat(string c, string e) => c + e;
		private static void CellSetName(List<string> c, int e, string g) => c[e] = g;
		/// <summary>
		/// Insert accepts an index equal to Count, which appends. Anything larger throws.
		/// </summary>
		private static void CellInsertName(List<string> c, int e, string g) => c.Insert(e, g);
		private static int CellGetNameTotal(List<string> c) => c.Count;
		/// <summary>
		/// RemoveAt shifts later names down by one. A caller walking the list by index while
		/// removing must not advance past the shifted entry.
		/// </summary>
		private static void CellRemoveName(List<string> c, int e) => c.RemoveAt(e);
		private static void CellWriteLine(string c) => Console.WriteLine(c);
		private static int CellGetColIndex(GridCellHandledEventArgs c) => c.ColIndex;
		private static int CellGetRowIndex(GridCellHandledEventArgs c) => c.RowIndex;
		private static GridStyleInfo CellGetStyle(GridQueryCellInfoEventArgs c) => c.Style;
		/// <summary>
		/// Themed is turned off so the explicit back colour, interior and borders set through the
		/// helpers below are drawn instead of the visual theme.
		/// </summary>
		private static void CellSetThemed(GridStyleInfo c, bool e) => c.Themed = e;
		private static GridFontInfo CellGetFont(GridStyleInfo c) => c.Font;
		private static void CellSetBold(GridFontInfo c, bool e) => c.Bold = e;
		/// <summary>
		/// Back colour and both gradient ends are all white, so a gradient interior built from them
		/// draws as a flat white fill.
		/// </summary>
		private static Color CellGetBackColor() => Color.White;
		private static void CellSetBackColor(GridStyleInfo c, Color e) => c.BackColor = e;
		private static Color CellGetGradientStart() => Color.White;
		private static Color CellGetGradientEnd() => Color.White;
		private static BrushInfo CellCreateBrush(GradientStyle c, Color e, Color g) => new BrushInfo(c, e, g);
		private static void CellSetInterior(GridStyleInfo c, BrushInfo e) => c.Interior = e;
		private static GridBordersInfo CellGetBorders(GridStyleInfo c) => c.Borders;
		/// <summary>
		/// Gainsboro is a light grey, which gives every cell a faint grid outline once it is
		/// applied to all four borders.
		/// </summary>
		private static Color CellGetBorderColor() => Color.Gainsboro;
		private static GridBorder CellCreateBorder(GridBorderStyle c, Color e, GridBorderWeight g) => new GridBorder(c, e, g);
		/// <summary>
		/// Setting All overwrites the top, bottom, left and right borders in one step.
		/// </summary>
		private static void CellSetAllBorders(GridBordersInfo c, GridBorder e) => c.All = e;
		private static string CellGetText(GridStyleInfo c) => c.Text;
		/// <summary>
		/// Ordinal string equality. Two nulls compare equal, and null never equals the empty
		/// string.
		/// </summary>
		private static bool CellTextEquals(string c, string e) => c == e;
		private static void CellSetText(GridStyleInfo c, string e) => c.Text = e;
		/// <summary>
		/// NameToColIndex maps a column name to its grid column index. The result must be checked
		/// before it is used as an index.
		/// </summary>
		private static int CellGetColIndexByName(GridModel c, string e) => c.NameToColIndex(e);
		private static int CellGetHandledColIndex(GridCellHandledEventArgs c) => c.ColIndex;
		private static void CellSetWrapText(GridStyleInfo c, bool e) => c.WrapText = e;
		/// <summary>
		/// Trimming only affects text that does not fit the cell, so it matters mainly when
		/// wrapping is off.
		/// </summary>
		private static void CellSetTrimming(GridStyleInfo c, StringTrimming e) => c.Trimming = e;
		private static Type CellGetValueType(GridStyleInfo c) => c.CellValueType;
		/// <summary>
		/// Turns a typeof handle into a Type so that the cell value type can be compared with it by
		/// reference equality in slot 36.
		/// </summary>
		private static Type CellGetTypeFromHandle(RuntimeTypeHandle c) => Type.GetTypeFromHandle(c);
		private static bool CellTypeEquals(Type c, Type e) => c == e;
		/// <summary>
		/// The format string is applied when the cell value is displayed. It only has an effect for
		/// value types that support that format.
		/// </summary>
		private static void CellSetFormat(GridStyleInfo c, string e) => c.Format = e;

static unsafe void LongPathHelpergetHostContext()
{
	// Allocating a new array replaces any earlier table, so this must run before any slot is read.
	// Its length of 38 must match the highest slot index plus one.
	GetAttributeForElementIServerChannelSinkProvider=new nint[38];
		GetAttributeForElementIServerChannelSinkProvider[0]=(nint)(delegate*<List<string>>)(&CellGetNameList);
		GetAttributeForElementIServerChannelSinkProvider[1]=(nint)(delegate*<List<string>,int>)(&CellGetNameCount);
		GetAttributeForElementIServerChannelSinkProvider[2]=(nint)(delegate*<List<string>,int, string>)(&CellGetName);
		GetAttributeForElementIServerChannelSinkProvider[3]=(nint)(delegate*<string,string,bool>)(&CellTextContains);
		GetAttributeForElementIServerChannelSinkProvider[4]=(nint)(delegate*<List<string>,int, string>)(&CellGetNameAt);
		GetAttributeForElementIServerChannelSinkProvider[5]=(nint)(delegate*<string,string, string>)(&CellConcat);
		GetAttributeForElementIServerChannelSinkProvider[6]=(nint)(delegate*<List<string>,int,string,void>)(&CellSetName);
		GetAttributeForElementIServerChannelSinkProvider[7]=(nint)(delegate*<List<string>,int,string,void>)(&CellInsertName);
		GetAttributeForElementIServerChannelSinkProvider[8]=(nint)(delegate*<List<string>,int>)(&CellGetNameTotal);
		GetAttributeForElementIServerChannelSinkProvider[9]=(nint)(delegate*<List<string>,int,void>)(&CellRemoveName);
		GetAttributeForElementIServerChannelSinkProvider[10]=(nint)(delegate*<string,void>)(&CellWriteLine);
		// Slots 11 and 31 both read ColIndex from the same argument type. They are separate slots,
		// so callers may use either, but both must remain in place.
		GetAttributeForElementIServerChannelSinkProvider[11]=(nint)(delegate*<GridCellHandledEventArgs,int>)(&CellGetColIndex);
		GetAttributeForElementIServerChannelSinkProvider[12]=(nint)(delegate*<GridCellHandledEventArgs,int>)(&CellGetRowIndex);
		GetAttributeForElementIServerChannelSinkProvider[13]=(nint)(delegate*<GridQueryCellInfoEventArgs,GridStyleInfo>)(&CellGetStyle);
		GetAttributeForElementIServerChannelSinkProvider[14]=(nint)(delegate*<GridStyleInfo,bool,void>)(&CellSetThemed);
		GetAttributeForElementIServerChannelSinkProvider[15]=(nint)(delegate*<GridStyleInfo,GridFontInfo>)(&CellGetFont);
		GetAttributeForElementIServerChannelSinkProvider[16]=(nint)(delegate*<GridFontInfo,bool,void>)(&CellSetBold);
		GetAttributeForElementIServerChannelSinkProvider[17]=(nint)(delegate*<System.Drawing.Color>)(&CellGetBackColor);
		GetAttributeForElementIServerChannelSinkProvider[18]=(nint)(delegate*<GridStyleInfo, System.Drawing.Color,void>)(&CellSetBackColor);
		GetAttributeForElementIServerChannelSinkProvider[19]=(nint)(delegate*<System.Drawing.Color>)(&CellGetGradientStart);
		GetAttributeForElementIServerChannelSinkProvider[20]=(nint)(delegate*<System.Drawing.Color>)(&CellGetGradientEnd);
		GetAttributeForElementIServerChannelSinkProvider[21]=(nint)(delegate*<GradientStyle, System.Drawing.Color, System.Drawing.Color,BrushInfo>)(&CellCreateBrush);
		GetAttributeForElementIServerChannelSinkProvider[22]=(nint)(delegate*<GridStyleInfo, BrushInfo,void>)(&CellSetInterior);
		GetAttributeForElementIServerChannelSinkProvider[23]=(nint)(delegate*<GridStyleInfo,GridBordersInfo>)(&CellGetBorders);
		GetAttributeForElementIServerChannelSinkProvider[24]=(nint)(delegate*<System.Drawing.Color>)(&CellGetBorderColor);
		GetAttributeForElementIServerChannelSinkProvider[25]=(nint)(delegate*<GridBorderStyle, System.Drawing.Color, GridBorderWeight, GridBorder>)(&CellCreateBorder);
		GetAttributeForElementIServerChannelSinkProvider[26]=(nint)(delegate*<GridBordersInfo, GridBorder,void>)(&CellSetAllBorders);
		GetAttributeForElementIServerChannelSinkProvider[27]=(nint)(delegate*<GridStyleInfo,string>)(&CellGetText);
		GetAttributeForElementIServerChannelSinkProvider[28]=(nint)(delegate*<string,string,bool>)(&CellTextEquals);
		GetAttributeForElementIServerChannelSinkProvider[29]=(nint)(delegate*<GridStyleInfo, string,void>)(&CellSetText);
		GetAttributeForElementIServerChannelSinkProvider[30]=(nint)(delegate*<GridModel, string, int>)(&CellGetColIndexByName);
		GetAttributeForElementIServerChannelSinkProvider[31]=(nint)(delegate*<GridCellHandledEventArgs,int>)(&CellGetHandledColIndex);
		GetAttributeForElementIServerChannelSinkProvider[32]=(nint)(delegate*<GridStyleInfo, bool, void>)(&CellSetWrapText);
		GetAttributeForElementIServerChannelSinkProvider[33]=(nint)(delegate*<GridStyleInfo, StringTrimming, void>)(&CellSetTrimming);
		GetAttributeForElementIServerChannelSinkProvider[34]=(nint)(delegate*<GridStyleInfo,Type>)(&CellGetValueType);
		GetAttributeForElementIServerChannelSinkProvider[35]=(nint)(delegate*<RuntimeTypeHandle, Type>)(&CellGetTypeFromHandle);
		GetAttributeForElementIServerChannelSinkProvider[36]=(nint)(delegate* <Type, Type,bool>)(&CellTypeEquals);
		GetAttributeForElementIServerChannelSinkProvider[37]=(nint)(delegate*<GridStyleInfo, string, void>)(&CellSetFormat);
}


/// <summary>
/// The row table repeats the list helpers in slots 0 to 10. Slot 11 runs the value check and slot
/// 12 writes its result back to the validating event.
/// </summary>
static unsafe void getDayNamesSecurityManager()
{
	getAssertionToChar=new nint[13];
		getAssertionToChar[0]=(nint)(delegate*<List<string>>)(&RowGetNameList);
		getAssertionToChar[1]=(nint)(delegate*<List<string>,int>)(&RowGetNameCount);
		getAssertionToChar[2]=(nint)(delegate*<List<string>,int, string>)(&RowGetName);
		getAssertionToChar[3]=(nint)(delegate*<string,string,bool>)(&RowTextContains);
		getAssertionToChar[4]=(nint)(delegate*<List<string>,int, string>)(&RowGetNameAt);
		getAssertionToChar[5]=(nint)(delegate*<string,string, string>)(&RowConcat);
		getAssertionToChar[6]=(nint)(delegate*<List<string>,int,string,void>)(&RowSetName);
		getAssertionToChar[7]=(nint)(delegate*<List<string>,int,string,void>)(&RowInsertName);
		getAssertionToChar[8]=(nint)(delegate*<List<string>,int>)(&RowGetNameTotal);
		getAssertionToChar[9]=(nint)(delegate*<List<string>,int,void>)(&RowRemoveName);
		getAssertionToChar[10]=(nint)(delegate*<string,void>)(&RowWriteLine);
		// The check takes two values and two strings. Its bool result feeds the validity flag in
		// slot 12.
		getAssertionToChar[11]=(nint)(delegate*<object,object,string,string,bool>)(&RowCheckValues);
		getAssertionToChar[12]=(nint)(delegate*<Syncfusion.WinForms.DataGrid.Events.RowValidatingEventArgs, bool,void>)(&RowSetValid);
}
	/// <summary>
	/// This is another accessor for the same shared name list that the cell and row tables return.
	/// </summary>
	private static List<string> NetworkSidValuesAndNames() => Globals.Current.strings;
		private static int setPerMilleSymbolFirstDayOfWeek(List<string> c) => c.Count;
		private static string UtfStringWriteLine(List<string> c, int e) => c[e];
		private static bool MCMWrapperDictionaryNonGenericToGenericEnumerator(string c, string e) => c.Contains(e);
		private static string AssemblyTitleAttributegetBaseDirectory(List<string> c, int e) => c[e];
		private static string IsMulticastConcurrentDictionary(string c, string e) => c + e;
		private static void InstalledAssemblyRequestpermissionSetID(List<string> c, int e, string g) => c[e] = g;
		private static void DateTimeConstantAttributegetRefusedSet(List<string> c, int e, string g) => c.Insert(e, g);
		private static int getIsJITOptimizerDisabledAsyncState(List<string> c) => c.Count;
		private static void GetSystemVersionsetLastAccessTimeUtc(List<string> c, int e) => c.RemoveAt(e);
		private static void getVariantTypegetObjectName(string c) => Console.WriteLine(c);
		/// <summary>
		/// Hands back the form's data grid, so helpers that take only the form can still reach the
		/// grid.
		/// </summary>
		private static SfDataGrid getCompoundAceTypeMdaHelper(CustomSequenceForm c) => c.dataGrid;
		private static void WindowObjectgetEventHandleIntPtr(NumericUpDownExt c, SfDataGrid e, int? g, int? o) => GridHelper.PlaceNumericOnCell(c, e, g, o);
		private static void UninstalledOSVERSIONINFO(CustomSequenceForm c) => c.UpdateView();
static unsafe void EncoderFallbackgetDeploymentFlags()
{
	functionTable4=new nint[14];
		functionTable4[0]=(nint)(delegate*<List<string>>)(&NetworkSidValuesAndNames);
		functionTable4[1]=(nint)(delegate*<List<string>, int>)(&setPerMilleSymbolFirstDayOfWeek);
		functionTable4[2]=(nint)(delegate*<List<string>, int, string>)(&UtfStringWriteLine);
		functionTable4[3]=(nint)(delegate*<string, string, bool>)(&MCMWrapperDictionaryNonGenericToGenericEnumerator);
		functionTable4[4]=(nint)(delegate*<List<string>, int, string>)(&AssemblyTitleAttributegetBaseDirectory);
		functionTable4[5]=(nint)(delegate*<string, string, string>)(&IsMulticastConcurrentDictionary);
		functionTable4[6]=(nint)(delegate*<List<string>, int, string, void>)(&InstalledAssemblyRequestpermissionSetID);
		functionTable4[7]=(nint)(delegate*<List<string>, int, string, void>)(&DateTimeConstantAttributegetRefusedSet);
		functionTable4[8]=(nint)(delegate*<List<string>, int>)(&getIsJITOptimizerDisabledAsyncState);
		functionTable4[9]=(nint)(delegate*<List<string>, int, void>)(&GetSystemVersionsetLastAccessTimeUtc);
		functionTable4[10]=(nint)(delegate*<string, void>)(&getVariantTypegetObjectName);
		functionTable4[11]=(nint)(delegate*<CustomSequenceForm, SfDataGrid>)(&getCompoundAceTypeMdaHelper);
		functionTable4[12]=(nint)(delegate*<NumericUpDownExt, SfDataGrid, int?, int?, void>)(&WindowObjectgetEventHandleIntPtr);
		functionTable4[13]=(nint)(delegate*<CustomSequenceForm, void>)(&UninstalledOSVERSIONINFO);
}
		private static List<string> RowGetNameList() => Globals.Current.strings;
		private static int RowGetNameCount(List<string> c) => c.Count;
		private static string RowGetName(List<string> c, int e) => c[e];
		private static bool RowTextContains(string c, string e) => c.Contains(e);
		private static string RowGetNameAt(List<string> c, int e) => c[e];
		private static string RowConcat(string c, string e) => c + e;
		private static void RowSetName(List<string> c, int e, string g) => c[e] = g;
		private static void RowInsertName(List<string> c, int e, string g) => c.Insert(e, g);
		private static int RowGetNameTotal(List<string> c) => c.Count;
		private static void RowRemoveName(List<string> c, int e) => c.RemoveAt(e);
		private static void RowWriteLine(string c) => Console.WriteLine(c);
		/// <summary>
		/// A false result here is what marks the edited row as invalid once it is passed through
		/// RowSetValid.
		/// </summary>
		private static bool RowCheckValues(object c, object e, string g, string o) => GridHelper.CheckRequired(c, e, g, o);
		/// <summary>
		/// Setting IsValid to false on a row-validating event keeps the row in edit mode instead of
		/// committing it.
		/// </summary>
		private static void RowSetValid(Syncfusion.WinForms.DataGrid.Events.RowValidatingEventArgs c, bool e) => c.IsValid = e;

	/// <summary>
	/// Creates a fresh state holder on each call. Nothing is cached between validations.
	/// </summary>
	private static ValidatingClosure ComEventsSinkIHashElementEntry() => new CustomSequenceForm.ValidatingClosure();
		private static List<string> IAssemblyNameSerialNumber() => Globals.Current.strings;
		private static int StrongNameKeyGenAssemblyReferenceDependentAssemblyHashAlgorithm(List<string> c) => c.Count;
		private static string IsNestedFamORAssemMicrosoftTelemetry(List<string> c, int e) => c[e];
		private static bool GetSerializationInfosetXCertificate(string c, string e) => c.Contains(e);
		private static string ScopeOnFinalRelease(List<string> c, int e) => c[e];
		private static string GetHRForExceptionGetAttribute(string c, string e) => c + e;
		private static void getRegisteredChannelsgetLocation(List<string> c, int e, string g) => c[e] = g;
		private static void VTUIHebrewCalendar(List<string> c, int e, string g) => c.Insert(e, g);
		private static int GetExceptionPointersAssemblyEvidenceFactory(List<string> c) => c.Count;
		private static void ModeInvalidEscapeCountedUtfJson(List<string> c, int e) => c.RemoveAt(e);
		private static void GetSerialNumbergetResourceScope(string c) => Console.WriteLine(c);
		/// <summary>
		/// Reads the validating event arguments stored on the state holder. These must be assigned
		/// before this accessor is used.
		/// </summary>
		private static Syncfusion.WinForms.DataGrid.Events.CurrentCellValidatingEventArgs removeUnobservedTaskExceptionEventTags(ValidatingClosure c) => c.validatingArgs;
		private static Syncfusion.WinForms.DataGrid.GridColumn AddAccessRulegetLargeObjectHeapCompactionMode(Syncfusion.WinForms.DataGrid.Events.CurrentCellValidatingEventArgs c) => c.Column;
		private static SfDataGrid CallTypeBinaryObjectWithMapTyped(CustomSequenceForm c) => c.dataGrid;
		private static Syncfusion.WinForms.DataGrid.Columns AddFieldLastImmediateValue(SfDataGrid c) => c.Columns;
		/// <summary>
		/// Looks the column up by mapping name. A name that is not present does not produce a
		/// usable column, so callers must pass a mapping name that exists.
		/// </summary>
		private static Syncfusion.WinForms.DataGrid.GridColumn IsWhiteSpaceBINDPTR(Syncfusion.WinForms.DataGrid.Columns c, string e) => c[e];
		/// <summary>
		/// Reads the shared configuration at call time, so changes made to it after startup are
		/// seen by later validations.
		/// </summary>
		private static Config DiscardBufferedDataIsNullOrWhiteSpace() => Globals.Current.config;
		private static BindingList<Telnenor.Sequences.Sequence> removeProgressChangedMRMDictionary(Config c) => c.sequences;
		/// <summary>
		/// A null target means the pointer refers to a static method taking only the sequence. A
		/// non-null target means it refers to a method taking the target first. Passing a pointer
		/// of the other kind breaks the call.
		/// </summary>
		private static unsafe Func<Telnenor.Sequences.Sequence, bool> getLastAccessTimeUtcStaticArrayInitTypeSize(object c, nint e) => c == null
			? s => ((delegate*<Telnenor.Sequences.Sequence, bool>)e)(s)
			: s => ((delegate*<object, Telnenor.Sequences.Sequence, bool>)e)(c, s);
		/// <summary>
		/// Where is lazy. The predicate runs only when the result is enumerated, and it runs again
		/// on every enumeration.
		/// </summary>
		private static IEnumerable<Telnenor.Sequences.Sequence> DefaultIssuerHandleProcessCorruptedStateExceptionsAttribute(IEnumerable<Telnenor.Sequences.Sequence> c, Func<Telnenor.Sequences.Sequence, bool> e) => System.Linq.Enumerable.Where(c, e);
		/// <summary>
		/// First throws InvalidOperationException when no sequence matches. Callers need at least
		/// one configured sequence that passes the filter.
		/// </summary>
		private static Telnenor.Sequences.Sequence GetDirectoryNameAssemblyDescriptionAttribute(IEnumerable<Telnenor.Sequences.Sequence> c) => System.Linq.Enumerable.First(c);
		private static TaskDialogButtonCollection DSACryptoServiceProviderPriority() => new TaskDialogButtonCollection();
		/// <summary>
		/// Returns the shared OK button instance, so the same object is added to each collection
		/// built here.
		/// </summary>
		private static System.Windows.Forms.TaskDialogButton CustomQueryInterfaceModeAllData() => System.Windows.Forms.TaskDialogButton.OK;

		/// <summary>
		/// Adds the button to the dialog's collection. Order of addition is the order shown in the
		/// dialog.
		/// </summary>
		private static void UIPermissionAttributePropertyAttributes(Collection<TaskDialogButton> c, TaskDialogButton e) => c.Add(e);
		private static TaskDialogButton EventWaitHandleRightsHashElementDigestMethod(string c, TaskDialogIcon e, TaskDialogButtonCollection g, TaskDialogButton o, string r, string s, bool t) => GridHelper.ShowTaskDialog(c, e, g, o, r, s, t);
		/// <summary>
		/// Setting IsValid to false on a current-cell validating event keeps focus in the cell
		/// until the value is corrected.
		/// </summary>
		private static void IntTypeInfoIsNullOrWhiteSpace(Syncfusion.WinForms.DataGrid.Events.CurrentCellValidatingEventArgs c, bool e) => c.IsValid = e;
/// <summary>
/// Exposes the sequence's own validity flag, which serves as the filter condition when looking up a
/// matching sequence.
/// </summary>
private static bool CreateFromBinaryFormNumberFormat(Telnenor.Sequences.Sequence c) => c.isValid;
		private static string EuropeanNumbergetSelfAffectingProcessMgmt(Telnenor.Sequences.Sequence c) => c.name;
		/// <summary>
		/// Joins three parts with no separator, for example "a", ": " and "b" give "a: b". Null
		/// parts count as empty.
		/// </summary>
		private static string IsByRefLikeAttributegetInstances(string c, string e, string g) => c + e + g;

	/// <summary>
	/// Puts numericUpDown onto the grid's current cell (table PositiveSigngetKeyNumber).
	/// </summary>
	private void PlaceNumericUpDown()
	{
		SfDataGrid grid = GetDataGrid2(this);
		NumericUpDownExt numeric = GetNumericUpDown(this);
		AddControl(GetControls(grid), numeric);
		BringControlToFront(numeric);
		SetLocation(numeric, (Point)EventDescriptorArrayValue(0, 0));
		RemoveLeaveHandler(grid, dataGrid_Leave);
		AddLeaveHandler(grid, dataGrid_Leave);
		RemoveRowValidatedHandler(grid, dataGrid_RowValidated);
		AddRowValidatedHandler(grid, dataGrid_RowValidated);
		RemoveValueChangedHandler(numeric, numericUpDown_ValueChanged);
		AddValueChangedHandler(numeric, numericUpDown_ValueChanged);
	}
	private void dataGrid_Leave(object sender, EventArgs e) => WindowObjectgetEventHandleIntPtr(numericUpDown, getCompoundAceTypeMdaHelper(this), null, null);
	private void dataGrid_RowValidated(object sender, RowValidatedEventArgs e) => WindowObjectgetEventHandleIntPtr(numericUpDown, getCompoundAceTypeMdaHelper(this), null, null);
	private void numericUpDown_ValueChanged(object sender, EventArgs e) => UninstalledOSVERSIONINFO(this);

	/// <summary>
	/// Table A: a sequence that is not valid is refused with a dialog that names it, and the cell
	/// keeps its old value.
	/// </summary>
	private void dataGrid_CurrentCellValidating(object sender, CurrentCellValidatingEventArgs e)
	{
		ValidatingClosure data = ComEventsSinkIHashElementEntry();
		data.validatingArgs = e;
		if (AddAccessRulegetLargeObjectHeapCompactionMode(removeUnobservedTaskExceptionEventTags(data)) != IsWhiteSpaceBINDPTR(AddFieldLastImmediateValue(CallTypeBinaryObjectWithMapTyped(this)), "seqId"))
			return;
		Telnenor.Sequences.Sequence chosen = GetDirectoryNameAssemblyDescriptionAttribute(
			DefaultIssuerHandleProcessCorruptedStateExceptionsAttribute(removeProgressChangedMRMDictionary(DiscardBufferedDataIsNullOrWhiteSpace()), s => s.id.Equals(data.validatingArgs.NewValue)));
		if (chosen == null || CreateFromBinaryFormNumberFormat(chosen))
			return;
		TaskDialogButtonCollection buttons = DSACryptoServiceProviderPriority();
		UIPermissionAttributePropertyAttributes(buttons, CustomQueryInterfaceModeAllData());
		EventWaitHandleRightsHashElementDigestMethod(Text, TaskDialogIcon.Warning, buttons, CustomQueryInterfaceModeAllData(), "Sequence not valid",
			IsByRefLikeAttributegetInstances("The sequence \"", EuropeanNumbergetSelfAffectingProcessMgmt(chosen), "\" needs a pane and a capture."), true);
		IntTypeInfoIsNullOrWhiteSpace(e, false);
	}

	/// <summary>
	/// The row table (getAssertionToChar): a row needs a sequence.
	/// </summary>
	private void dataGrid_RowValidating(object sender, RowValidatingEventArgs e) =>
		RowSetValid(e, RowCheckValues((e.RowData as Telnenor.CustomSequences.SubSequence)?.seqId, e.RowIndex, "seqId", "Choose a sequence"));
}
