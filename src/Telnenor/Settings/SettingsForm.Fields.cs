/*
 * Declares the settings window's controls, binding sources and config, plus three static tables of
 * raw method addresses that the other part of this class fills. Each table has its own set of
 * one-line static helpers, marked by the ForValidation, ForListChanged and ForNotImplemented
 * suffixes. These helpers read, write, insert into and remove from Globals.Current.strings, join
 * and search strings, write to the console and, in some sets, run grid checks, save the config or
 * build an exception. The nested types hold a cached delegate, two classes with no fields, and a
 * set of selector lambdas built once by a static constructor.
 */
namespace Telnenor.Settings;

using Telnenor.Sequences;
using Telnenor.FormKDAddCustom;
using Telnenor.Filters;
using Telnenor.Helper;
using Telnenor.Profiles;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

internal partial class SettingsForm : SfForm
{
    internal CheckBoxAdv checkBox;
    /// <summary>
    /// Filled from the signature of the running executable by NetFrameworkEventWaitHandle in the
    /// other part of this class; null until that runs.
    /// </summary>
    internal X509Certificate CAPTCASearcherConfigNodeType;
    internal System.Windows.Forms.BindingSource firstBindingSource;
    internal System.Windows.Forms.TextBox textBox;
    internal Config config;
    internal SfDataGrid dataGrid;
    internal System.Windows.Forms.BindingSource secondBindingSource;
    internal System.Windows.Forms.BindingSource thirdBindingSource;
    internal SfButton sfButton;

    /// <summary>
    /// Each slot holds the raw address of one ForValidation helper; InitValidationTable allocates
    /// 15 slots and fills every one, and the field stays null until it runs.
    /// </summary>
    private static nint[] validationTable;
    /// <summary>
    /// Holds the 14 addresses set by InitListChangedTable; slots 0 to 10 follow the same helper
    /// order as validationTable.
    /// </summary>
    private static nint[] listChangedTable;
    /// <summary>
    /// Holds the 12 addresses set by InitNotImplementedTable; slots 0 to 10 follow the same order
    /// as the other two tables and slot 11 points at CreateNotImplementedException.
    /// </summary>
    private static nint[] notImplementedTable;

    /// <summary>
    /// The cache of a method-group delegate: null until it is first made.
    /// </summary>
    internal static class DelegateCache
    {
        /// <summary>
        /// ChooseStep31Or32 reads this field: null sends it to step 31, any other value to step 32.
        /// </summary>
        internal static Delegate handler;
    }

    /// <summary>
    /// Has no fields; CreateEmptyClosure returns a fresh instance on each call.
    /// </summary>
    private sealed class EmptyClosure
    {
    }

    private sealed class SecondEmptyClosure
    {
    }

    /// <summary>
    /// The window's lambdas, made once.
    /// </summary>
    private sealed class Lambdas
    {
        public static readonly Lambdas Instance;
        public static Func<Switch, Switch> SwitchSelector;
        public static Func<Sequence, IEnumerable<Capture>> CapturesSelector;
        public static Func<Autofocus, string> AutofocusNameSelector;
        public static Func<Filter, string> FilterNameSelector;

        /// <summary>
        /// The runtime runs this once, before the first use of any static member, so every selector
        /// is already set when GetSwitchSelector or the other getters return it.
        /// </summary>
        static Lambdas()
        {
            Instance = new Lambdas();
            // Identity selector: returns each switch unchanged.
            SwitchSelector = s => s;
            CapturesSelector = s => s.captures;
            AutofocusNameSelector = a => a.Name;
            FilterNameSelector = f => f.name;
        }
    }

    /// <summary>
    /// Reads Globals.Current.strings on each call instead of keeping it, so a list that has been
    /// replaced is picked up at once.
    /// </summary>
    private static List<string> GetStringsForValidation() => Globals.Current.strings;
    private static int CountStringsForValidation(List<string> strings) => strings.Count;
    private static string GetStringForValidation(List<string> strings, int index) => strings[index];
    private static bool TextContainsForValidation(string text, string part) => text.Contains(part);
    private static string JoinTextForValidation(string first, string second) => first + second;
    /// <summary>
    /// An index at or past Count throws ArgumentOutOfRangeException; unlike Insert below, this
    /// cannot append at index equal to Count.
    /// </summary>
    private static void SetStringForValidation(List<string> strings, int index, string value) => strings[index] = value;
    /// <summary>
    /// Insert accepts any index from 0 up to Count, and later entries move up by one.
    /// </summary>
    private static void InsertStringForValidation(List<string> strings, int index, string value) => strings.Insert(index, value);
    private static int GetStringTotalForValidation(List<string> strings) => strings.Count;
    private static void RemoveStringForValidation(List<string> strings, int index) => strings.RemoveAt(index);
    private static void WriteToConsoleForValidation(string text) => Console.WriteLine(text);
    private static void SetIsValidForValidation(RowValidatingEventArgs args, bool isValid) => args.IsValid = isValid;
    /// <summary>
    /// Forwards all eight arguments unchanged; the limits travel as doubles, and the whole flag is
    /// passed separately.
    /// </summary>
    private static bool CheckNumberForValidation(object value, object row, string column, string message, double min, double max, bool required, bool whole) => GridHelper.CheckNumber(value, row, column, message, min, max, required, whole);
    private static bool CheckRequiredForValidation(object value, object row, string column, string message) => GridHelper.CheckRequired(value, row, column, message);

    private static List<string> GetStringsForListChanged() => Globals.Current.strings;
    private static int CountStringsForListChanged(List<string> strings) => strings.Count;
    private static string GetStringForListChanged(List<string> strings, int index) => strings[index];
    private static bool TextContainsForListChanged(string text, string part) => text.Contains(part);
    private static string ReadStringForListChanged(List<string> strings, int index) => strings[index];
    private static string JoinTextForListChanged(string first, string second) => first + second;
    private static int GetStringTotalForListChanged(List<string> strings) => strings.Count;
    private static void RemoveStringForListChanged(List<string> strings, int index) => strings.RemoveAt(index);
    private static void WriteToConsoleForListChanged(string text) => Console.WriteLine(text);
    private static System.ComponentModel.ListChangedType GetListChangedType(System.ComponentModel.ListChangedEventArgs args) => args.ListChangedType;
    /// <summary>
    /// Reads the field at call time, so it returns null if the button has not been assigned yet.
    /// </summary>
    private static SfButton GetSaveButton(SettingsForm form) => form.sfButton;
    /// <summary>
    /// Passes data straight to ConfigFile.Save and hands back its SaveResult.
    /// </summary>
    private static ConfigFile.SaveResult SaveConfigFile(SettingsForm form, object data) => ConfigFile.Save(data);

    private static List<string> GetStringsForNotImplemented() => Globals.Current.strings;
    private static int CountStringsForNotImplemented(List<string> strings) => strings.Count;
    private static string GetStringForNotImplemented(List<string> strings, int index) => strings[index];
    private static string ReadStringForNotImplemented(List<string> strings, int index) => strings[index];
    private static string JoinTextForNotImplemented(string first, string second) => first + second;
    private static void SetStringForNotImplemented(List<string> strings, int index, string value) => strings[index] = value;
    private static int GetStringTotalForNotImplemented(List<string> strings) => strings.Count;
    private static void RemoveStringForNotImplemented(List<string> strings, int index) => strings.RemoveAt(index);
    private static void WriteToConsoleForNotImplemented(string text) => Console.WriteLine(text);
    /// <summary>
    /// Builds a new exception on each call and returns it without throwing, which leaves the
    /// decision to throw with the caller.
    /// </summary>
    private static NotImplementedException CreateNotImplementedException() => new NotImplementedException();
}
