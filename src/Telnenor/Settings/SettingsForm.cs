/*
 * Fills three static tables with the raw addresses of the form's small helper methods. It also
 * supplies many one-line wrappers over Globals.Current.strings, string joins, grid columns, task
 * dialogs, JSON and config fields. A set of step methods receives shared state by ref, such as
 * nextStep, exitStep and resumeStep, and writes the step to run next. Most of them choose that
 * step from the size of the shared string list; one chooses it from whether DelegateCache.handler
 * is set. Two methods also rewrite an entry of that list in place by appending one computed
 * character, so the change is seen by every other reader. Each table field stays null until its
 * Init method runs.
 */
namespace Telnenor.Settings;

using Telnenor.Sequences;
using Telnenor.FormKDAddCustom;
using System.ComponentModel;
using Telnenor.Filters;
using Telnenor.Helper;
using Telnenor.Profiles;
using Newtonsoft.Json;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

internal partial class SettingsForm : SfForm
{
    /// <summary>
    /// Allocates 15 slots and stores the address of one ForValidation helper in each. Some indices
    /// are written as arithmetic, traced on their own lines, and every slot from 0 to 14 is set
    /// exactly once. Calling this again replaces the array.
    /// </summary>
    private static unsafe void InitValidationTable() {
        validationTable = new nint[15];

        validationTable[0] = (nint)(delegate*<List<string>>)(&GetStringsForValidation);

        validationTable[1] = (nint)(delegate*<List<string>, int>)(&CountStringsForValidation);

        validationTable[2] = (nint)(delegate*<List<string>, int, string>)(&GetStringForValidation);

        // 7 - 4 gives slot 3.
        validationTable[7 - 4] = (nint)(delegate*<string, string, bool>)(&TextContainsForValidation);

        // 1 * 11 - 7 gives slot 4; the target, ReadStringForValidation, is defined further down in
        // this part.
        validationTable[1 * 11 - 7] = (nint)(delegate*<List<string>, int, string>)(&ReadStringForValidation);

        validationTable[5] = (nint)(delegate*<string, string, string>)(&JoinTextForValidation);

        // (36 - 6) / 5 is 30 / 5, which gives slot 6.
        validationTable[(36 - 6) / 5] = (nint)(delegate*<List<string>, int, string, void>)(&SetStringForValidation);

        validationTable[7] = (nint)(delegate*<List<string>, int, string, void>)(&InsertStringForValidation);

        validationTable[8] = (nint)(delegate*<List<string>, int>)(&GetStringTotalForValidation);

        // 15 - 6 gives slot 9.
        validationTable[15 - 6] = (nint)(delegate*<List<string>, int, void>)(&RemoveStringForValidation);

        // Both (11 - 11) terms are zero, so this is slot 10.
        validationTable[10 + ((11 - 11) * 2 + (11 - 11))] = (nint)(delegate*<string, void>)(&WriteToConsoleForValidation);

        // 2 % 8 is 2, so 9 + 2 gives slot 11; the checker stored here is CheckTextForValidation,
        // which takes a required flag.
        validationTable[9 + 2 % 8] = (nint)(delegate*<object, object, string, string, bool, bool>)(&CheckTextForValidation);

        // 84 / 7 gives slot 12.
        validationTable[(28 * 3) / 7] = (nint)(delegate*<RowValidatingEventArgs, bool, void>)(&SetIsValidForValidation);

        // Integer division makes 20 / 111 zero, so this is slot 13.
        validationTable[(11 + 9) / 111 + 13] = (nint)(delegate*<object, object, string, string, double, double, bool, bool, bool>)(&CheckNumberForValidation);

        validationTable[14] = (nint)(delegate*<object, object, string, string, bool>)(&CheckRequiredForValidation);
    }

    private static BindingList<CaptureGain> GetCaptureGains(Config config) => config.captureGain;

    private static System.Windows.Forms.BindingSource GetSecondBindingSource(SettingsForm form) => form.secondBindingSource;

    private static int CountStrings(List<string> strings) => strings.Count;

    /// <summary>
    /// Returns the struct enumerator by value; the caller must pass that same variable by ref to
    /// the MoveNext wrappers.
    /// </summary>
    private static List<Sequence>.Enumerator GetSequenceEnumerator(List<Sequence> sequences) => sequences.GetEnumerator();

    /// <summary>
    /// List&lt;T&gt;.Enumerator is a struct, so the ref makes MoveNext advance the caller's own
    /// enumerator; passing it by value would leave the caller's enumerator where it was.
    /// </summary>
    private static bool MoveNextSequence(ref List<Sequence>.Enumerator enumerator) => enumerator.MoveNext();

    private static System.Windows.Forms.BindingSource GetThirdBindingSource(SettingsForm form) => form.thirdBindingSource;
    private static TaskDialogButtonCollection CreateDialogButtons() => new TaskDialogButtonCollection();

    private static string SerializeToJson(object value) => JsonConvert.SerializeObject(value);

    private static void RemoveString(List<string> strings, int index) => strings.RemoveAt(index);

    /// <summary>
    /// Sets only nextStep, from the size of the shared list; the other ref parameters come back as
    /// they went in.
    /// </summary>
    private static void ChooseStep11Or12(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref NumberFormatInfo numberFormat, ref System.Windows.Forms.TextBox textBox, SettingsForm form) {
        // (15 + 19) / 3 is 34 / 3, which is 11 by integer division. With more than 512 strings the
        // first term is (1 - 1) * -1 = 0, giving 11; otherwise it is (0 - 1) * -1 = 1, giving 12.
        // A count of exactly 512 therefore gives 12.
        int step = ((Globals.Current.strings.Count > 512 ? 1 : 0) - 1) * -1 * 1 + (15 + 19) / 3;
        nextStep = step;
    }

    private static List<object> GetDeletingItems(RecordDeletingEventArgs args) => args.Items;

    private static string JoinText(string first, string second) => first + second;
    private static string JoinText2(string first, string second) => first + second;
    private static Func<Filter, string> GetFilterNameSelector() => Lambdas.FilterNameSelector;

    private static TaskDialogButtonCollection CreateDialogButtons2() => new TaskDialogButtonCollection();
    private static string GetControlText(System.Windows.Forms.Control control) => control.Text;

    /// <summary>
    /// Each call adds the handler again, so two calls make it run twice per value change.
    /// </summary>
    private static void AddValueChangedHandler(System.Windows.Forms.NumericUpDown upDown, EventHandler handler) => upDown.ValueChanged += handler;

    /// <summary>
    /// Passing null clears the id.
    /// </summary>
    private static void SetFilterOffsetId(FilterOffset filterOffset, int? id) => filterOffset.id = id;

    private static int CountStrings2(List<string> strings) => strings.Count;

    /// <summary>
    /// BindingList wraps the given list instead of copying it, so edits made through the binding
    /// list also change autofocuses.
    /// </summary>
    private static BindingList<Autofocus> CreateAutofocusList(IList<Autofocus> autofocuses) => new BindingList<Autofocus>(autofocuses);

    private static BindingList<Filter> GetFilters(Config config) => config.filters;

    private static bool TextContains(string text, string part) => text.Contains(part);

    private static bool MoveNextSequence2(ref List<Sequence>.Enumerator enumerator) => enumerator.MoveNext();

    private static void RemoveString2(List<string> strings, int index) => strings.RemoveAt(index);
    private static void InsertStringForListChanged(List<string> strings, int index, string value) => strings.Insert(index, value);

    private static CheckBoxAdv GetCheckBox(SettingsForm form) => form.checkBox;
    private static int CountStrings3(List<string> strings) => strings.Count;

    private static void InsertStringForNotImplemented(List<string> strings, int index, string value) => strings.Insert(index, value);
    private static Columns GetColumns(SfDataGrid grid) => grid.Columns;

    private static void ChooseStep107Or109(ref int nextStep, ref int exitStep, ref int resumeStep, ref object boxed, ref List<string> strings, SettingsForm form, RecordDeletingEventArgs args) {
        // With at least one string the first term is 0 and the step is 107; with an empty list it
        // is (0 - 1) * -1 * 2 = 2, giving 109.
        int step = ((Globals.Current.strings.Count > 0 ? 1 : 0) - 1) * -1 * 2 + 107;
        nextStep = step;
    }

    private static List<string> GetStrings() => Globals.Current.strings;
    private static System.Reflection.MethodBase GetFrameMethod(System.Diagnostics.StackFrame frame) => frame.GetMethod();

    private static TaskDialogButtonCollection CreateDialogButtons3() => new TaskDialogButtonCollection();

    private static void ChooseStep100Or101(ref int nextStep, ref int exitStep, ref int resumeStep, ref object boxed, ref List<string> strings, SettingsForm form, RecordDeletingEventArgs args) {
        // 125 - 25 is 100; more than 512 strings gives 100, and 512 or fewer gives 101.
        nextStep = ((Globals.Current.strings.Count > 512 ? 1 : 0) - 1) * -1 * 1 + (125 - 25);
    }

    private static System.Windows.Forms.TaskDialogButton GetOkButton() => System.Windows.Forms.TaskDialogButton.OK;

    private static bool TextContains2(string text, string part) => text.Contains(part);

    private static string JoinText3(string first, string second) => first + second;

    private static string JoinText4(string first, string second) => first + second;

    private static void AddDialogButton(System.Collections.ObjectModel.Collection<System.Windows.Forms.TaskDialogButton> buttons, System.Windows.Forms.TaskDialogButton button) => buttons.Add(button);

    /// <summary>
    /// A null value yields an empty string.
    /// </summary>
    private static string NullableIntToString(ref int? value) => value.ToString();

    private static void SetCancel(System.ComponentModel.CancelEventArgs args, bool cancel) => args.Cancel = cancel;

    private static int CountStrings4(List<string> strings) => strings.Count;

    private static EmptyClosure CreateEmptyClosure() => new EmptyClosure();

    /// <summary>
    /// Forwards all seven arguments to GridHelper.ShowTaskDialog and returns the button it reports.
    /// </summary>
    private static System.Windows.Forms.TaskDialogButton ShowTaskDialog(string caption, System.Windows.Forms.TaskDialogIcon icon, System.Windows.Forms.TaskDialogButtonCollection buttons, System.Windows.Forms.TaskDialogButton defaultButton, string heading, string text, bool allowCancel) => GridHelper.ShowTaskDialog(caption, icon, buttons, defaultButton, heading, text, allowCancel);

    private static string JoinText5(string first, string second) => first + second;

    private static bool TextContainsForNotImplemented(string text, string part) => text.Contains(part);

    private static void NetFrameworkEventWaitHandle(ref int c, ref int e, ref int g, Exception o, ref object r, ref List<string> s, ref NumberFormatInfo t, ref System.Windows.Forms.TextBox x, SettingsForm af) {
        // CreateFromSignedFile reads the signer's certificate from the running executable's
        // embedded signature and stores it on the form.
        af.CAPTCASearcherConfigNodeType = X509Certificate.CreateFromSignedFile(Application.ExecutablePath);
        // These assignments run only if the certificate load above returns; if it throws, e and g
        // keep their incoming values.
        e = 21;
        g = 15;
    }

    private static System.Windows.Forms.BindingSource GetFirstBindingSource(SettingsForm form) => form.firstBindingSource;
    private static bool TextContains3(string text, string part) => text.Contains(part);

    private static int CountStrings5(List<string> strings) => strings.Count;

    private static Func<Telnenor.Sequences.Switch, Telnenor.Sequences.Switch> GetSwitchSelector() => Lambdas.SwitchSelector;

    private static System.Windows.Forms.TaskDialogButton GetCancelButton() => System.Windows.Forms.TaskDialogButton.Cancel;

    /// <summary>
    /// Any stops at the first element instead of walking the whole sequence.
    /// </summary>
    private static bool AnyFilters(IEnumerable<Filter> filters) => filters.Any();

    private static string GetString(List<string> strings, int index) => strings[index];

    private static System.Windows.Forms.TaskDialogButton GetNoButton() => System.Windows.Forms.TaskDialogButton.No;

    private static void RemoveString3(List<string> strings, int index) => strings.RemoveAt(index);

    private static void SetString(List<string> strings, int index, string value) => strings[index] = value;

    private static BindingList<Sequence> GetSequences(Config config) => config.sequences;
    private static void RemoveString4(List<string> strings, int index) => strings.RemoveAt(index);

    private static System.Windows.Forms.TextBox GetTextBox(SettingsForm form) => form.textBox;

    private static ConfigFile.SaveResult ChooseStep31Or32(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref Telnenor.Sequences.ConfigFile.SaveResult saveResult, ref bool flag, ref Exception error, SettingsForm form, object data) {
        // A cached handler that is still null gives step 31, and a set one gives 32.
        nextStep = (SettingsForm.DelegateCache.handler == null ? 0 : 1) + 31;
        // The returned struct is always default. The caller sees only the side effect on nextStep.
        ConfigFile.SaveResult result = default;
        return result;
    }

    private static string GetString2(List<string> strings, int index) => strings[index];

    private static unsafe void InitListChangedTable() {
        // 19 + 14 - 19 makes 14 slots, numbered 0 to 13, and each one is filled below.
        listChangedTable = new nint[19 + 14 - 19];
        listChangedTable[0] =

        (nint)(delegate*<List<string>>)(&GetStringsForListChanged);

        listChangedTable[1] = (nint)(delegate*<List<string>, int>)(&CountStringsForListChanged);

        listChangedTable[2] = (nint)(delegate*<List<string>, int, string>)(&GetStringForListChanged);

        listChangedTable[3] = (nint)(delegate*<string, string, bool>)(&TextContainsForListChanged);

        listChangedTable[4] = (nint)(delegate*<List<string>, int, string>)(&ReadStringForListChanged);

        listChangedTable[5] = (nint)(delegate*<string, string, string>)(&JoinTextForListChanged);

        // 4 * 1 + 2 gives slot 6, the set helper, which matches slot 6 of the validation table.
        listChangedTable[4 * 1 + 2] = (nint)(delegate*<List<string>, int, string, void>)(&SetStringForListChanged);

        listChangedTable[7] = (nint)(delegate*<List<string>, int, string, void>)(&InsertStringForListChanged);

        listChangedTable[8] = (nint)(delegate*<List<string>, int>)(&GetStringTotalForListChanged);

        listChangedTable[9] = (nint)(delegate*<List<string>, int, void>)(&RemoveStringForListChanged);

        listChangedTable[10] = (nint)(delegate*<string, void>)(&WriteToConsoleForListChanged);

        // Slots 11 to 13 differ from the validation table: they read the change type, fetch the
        // save button and save the config.
        listChangedTable[11] = (nint)(delegate*<System.ComponentModel.ListChangedEventArgs, System.ComponentModel.ListChangedType>)(&GetListChangedType);

        listChangedTable[12] = (nint)(delegate*<SettingsForm, Syncfusion.WinForms.Controls.SfButton>)(&GetSaveButton);

        listChangedTable[13] = (nint)(delegate*<SettingsForm, object, ConfigFile.SaveResult>)(&SaveConfigFile);
    }

    private static TaskDialogButtonCollection CreateDialogButtons4() => new TaskDialogButtonCollection();

    private static Func<Sequence, IEnumerable<Capture>> GetCapturesSelector() => Lambdas.CapturesSelector;

    private static bool CheckNumber(object value, object row, string column, string message, double min, double max, bool required, bool whole) => GridHelper.CheckNumber(value, row, column, message, min, max, required, whole);

    private static object GetNewRowObject(AddNewRowInitiatingEventArgs args) => args.NewObject;

    private static System.Windows.Forms.TaskDialogButton ShowTaskDialog2(string caption, System.Windows.Forms.TaskDialogIcon icon, System.Windows.Forms.TaskDialogButtonCollection buttons, System.Windows.Forms.TaskDialogButton defaultButton, string heading, string text, bool allowCancel) => GridHelper.ShowTaskDialog(caption, icon, buttons, defaultButton, heading, text, allowCancel);

    private static string GetString3(List<string> strings, int index) => strings[index];

    private static void RemoveString5(List<string> strings, int index) => strings.RemoveAt(index);

    private static void RemoveString6(List<string> strings, int index) => strings.RemoveAt(index);

    private static bool CheckText(object value, object row, string column, string message, bool required) => GridHelper.CheckText(value, row, column, message, required);

    /// <summary>
    /// Setting DataSource replaces whatever the column listed before.
    /// </summary>
    private static void SetComboDataSource(GridComboBoxColumn column, object dataSource) => column.DataSource = dataSource;

    /// <summary>
    /// Cancels the grid's cell edit and sets exitStep to 0; nextStep and resumeStep stay as they
    /// were passed in.
    /// </summary>
    private static void CancelEditAndExit(ref int nextStep, ref int exitStep, ref int resumeStep, ref object boxed, ref List<string> strings, SettingsForm form, CurrentCellBeginEditEventArgs args) {
        args.Cancel = true;
        exitStep = 0;
    }

    /// <summary>
    /// Reads a static field of Switch, not a field of any instance.
    /// </summary>
    private static string GetShutDownPC() => Telnenor.Sequences.Switch.shutDownPC;

    private static void WriteToConsole(string text) => Console.WriteLine(text);

    private static int CountStrings6(List<string> strings) => strings.Count;

    private static Config GetConfig(SettingsForm form) => form.config;

    private static void ChooseStep90Or92(ref int nextStep, ref int exitStep, ref int resumeStep, ref object boxed, ref List<string> strings, SettingsForm form, RecordDeletingEventArgs args) {
        // 46 + 44 is 90; a non-empty list gives 90, and an empty one adds 2, giving 92.
        nextStep = ((Globals.Current.strings.Count > 0 ? 1 : 0) - 1) * -1 * 2 + 46 + 44;
    }

    private static bool TextContains4(string text, string part) => text.Contains(part);

    /// <summary>
    /// Appends one computed character to the first shared string and sets the next step to 26; the
    /// SaveResult it returns is always default.
    /// </summary>
    private static ConfigFile.SaveResult AppendCharToFirstText(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref Telnenor.Sequences.ConfigFile.SaveResult saveResult, ref bool flag, ref Exception error, SettingsForm form, object data) {
        // strings receives the shared list itself, not a copy, so the write below changes that list for
        // every other user of it.
        strings = Globals.Current.strings;
        List<string> list = strings;
        int index = 0;
        // Throws ArgumentOutOfRangeException when the shared list is empty.
        string text = strings[0];
        // 36 - 35 makes a one-character buffer.
        char[] buffer = new char[36 - 35];
        // boxed refers to this same array, so the write through the cast below fills the buffer
        // and the caller can still reach it afterward.
        boxed = buffer;
        ((char[])boxed)[0] = unchecked((char)(175u ^ 132u));
        // The longer string replaces entry 0 in place, so each further call appends one more copy
        // of the character.
        list[index] = text + new string(buffer);
        nextStep = 26;
        ConfigFile.SaveResult result = default;
        return result;
    }

    private static string GetSequenceName(Sequence sequence) => sequence.name;

    /// <summary>
    /// String == compares values ordinally; two nulls are equal, and null never equals a non-null
    /// string.
    /// </summary>
    private static bool StringsEqual(string first, string second) => first == second;

    /// <summary>
    /// Follows the same steps as AppendCharToFirstText, but works on entry 1 with a different XOR
    /// pair, sets the next step to 99 and returns nothing.
    /// </summary>
    private static void AppendCharToSecondText(ref int nextStep, ref int exitStep, ref int resumeStep, ref object boxed, ref List<string> strings, SettingsForm form, RecordDeletingEventArgs args) {
        strings = Globals.Current.strings;
        List<string> list = strings;
        int index = 1;
        // Needs at least two strings; a list with zero or one entries throws
        // ArgumentOutOfRangeException here.
        string text = strings[1];
        // 3 / 3 makes a one-character buffer.
        char[] buffer = new char[3 / 3];
        boxed = buffer;
        ((char[])boxed)[0] = unchecked((char)(28u ^ 55u));
        list[index] = text + new string(buffer);
        nextStep = 99;
    }

    private static void RemoveString7(List<string> strings, int index) => strings.RemoveAt(index);

    private static void SetIsValid(RowValidatingEventArgs args, bool isValid) => args.IsValid = isValid;

    private static bool CheckTextForValidation(object value, object row, string column, string message, bool required) => GridHelper.CheckText(value, row, column, message, required);

    private static int CountStrings7(List<string> strings) => strings.Count;

    private static SecondEmptyClosure CreateSecondEmptyClosure() => new SecondEmptyClosure();

    /// <summary>
    /// Allocates 12 slots and fills each of 0 to 11 once; slots 0 to 10 use the same order as the
    /// other two tables.
    /// </summary>
    private static unsafe void InitNotImplementedTable() {
        notImplementedTable = new nint[12];
        notImplementedTable[0] = (nint)(delegate*<List<string>>)(&GetStringsForNotImplemented);

        notImplementedTable[1] = (nint)(delegate*<List<string>, int>)(&CountStringsForNotImplemented);

        notImplementedTable[2] = (nint)(delegate*<List<string>, int, string>)(&GetStringForNotImplemented);

        notImplementedTable[3] = (nint)(delegate*<string, string, bool>)(&TextContainsForNotImplemented);

        notImplementedTable[4] = (nint)(delegate*<List<string>, int, string>)(&ReadStringForNotImplemented);

        notImplementedTable[5] = (nint)(delegate*<string, string, string>)(&JoinTextForNotImplemented);

        notImplementedTable[6] = (nint)(delegate*<List<string>, int, string, void>)(&SetStringForNotImplemented);

        notImplementedTable[7] = (nint)(delegate*<List<string>, int, string, void>)(&InsertStringForNotImplemented);

        notImplementedTable[8] = (nint)(delegate*<List<string>, int>)(&GetStringTotalForNotImplemented);

        notImplementedTable[9] = (nint)(delegate*<List<string>, int, void>)(&RemoveStringForNotImplemented);

        notImplementedTable[10] = (nint)(delegate*<string, void>)(&WriteToConsoleForNotImplemented);

        notImplementedTable[11] = (nint)(delegate*<NotImplementedException>)(&CreateNotImplementedException);
    }

    private static List<string> GetStrings2() => Globals.Current.strings;

    private static string JoinText6(string first, string second) => first + second;

    /// <summary>
    /// Reading Instance runs the Lambdas static constructor first if it has not run yet.
    /// </summary>
    private static Lambdas GetLambdas() => Lambdas.Instance;

    private static void SetBeginEditExitStep(ref int nextStep, ref int exitStep, ref int resumeStep, ref object boxed, ref List<string> strings, SettingsForm form, CurrentCellBeginEditEventArgs args) {
        exitStep = 0;
    }

    private static void SetDeletingExitStep(ref int nextStep, ref int exitStep, ref int resumeStep, ref object boxed, ref List<string> strings, SettingsForm form, RecordDeletingEventArgs args) {
        exitStep = 0;
    }

    private static string IntToString(ref int value) => value.ToString();

    private static void SetStringForListChanged(List<string> strings, int index, string value) => strings[index] = value;

    private static void InsertString(List<string> strings, int index, string value) => strings.Insert(index, value);

    /// <summary>
    /// Uses default Json.NET settings; malformed JSON makes it throw a JsonException.
    /// </summary>
    private static Config DeserializeConfig(string json) => JsonConvert.DeserializeObject<Config>(json);

    /// <summary>
    /// Max with an int selector throws InvalidOperationException when autofocuses is empty.
    /// </summary>
    private static int MaxAutofocus(IEnumerable<Autofocus> autofocuses, Func<Autofocus, int> selector) => autofocuses.Max(selector);

    private static void InsertString2(List<string> strings, int index, string value) => strings.Insert(index, value);

    private static BindingList<Sequence> GetSequences2(Config config) => config.sequences;

    private static string ReadStringForValidation(List<string> strings, int index) => strings[index];

    private static string GetString4(List<string> strings, int index) => strings[index];

    /// <summary>
    /// Replaces the whole list reference on config, so anything still bound to the old list does
    /// not see later changes.
    /// </summary>
    private static void SetFilterOffsets(Config config, BindingList<FilterOffset> filterOffsets) => config.filterOffsets = filterOffsets;

    private static Func<Autofocus, string> GetAutofocusNameSelector() => Lambdas.AutofocusNameSelector;

    private static SfDataGrid GetDataGrid(SettingsForm form) => form.dataGrid;

    private static void AddDialogButton2(System.Collections.ObjectModel.Collection<System.Windows.Forms.TaskDialogButton> buttons, System.Windows.Forms.TaskDialogButton button)
        => buttons.Add(button);

    private static void RemoveString8(List<string> strings, int index) => strings.RemoveAt(index);

    private static List<string> GetStrings3() => Globals.Current.strings;
}
