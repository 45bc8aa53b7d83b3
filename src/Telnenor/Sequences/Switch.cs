/*
 * Holds the backing fields and the one-line static helpers that Switch's properties and
 * constructors call. When a switch is not a definition, a property read goes through GetConfig,
 * GetSwitches, WhereSwitches by id and FirstOrDefaultSwitch, falls back to CreateSwitch when
 * nothing matches, and takes the value from the switch it finds. A definition reads its own fields
 * instead. nameValueSort is rebuilt on each read from name, stateValue and wait, using the
 * conversion and concatenation helpers. Each Init method fills one static nint array with helper
 * addresses in a fixed order, and initRoutineTable points at wrappers that run those Init methods.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telnenor.Sequences
{
    [JsonObject(MemberSerialization.OptIn)]
    partial class Switch
    {
        /// <summary>
        /// isNotShutDownPC compares a switch's name with this value using string inequality, so
        /// while it is null every switch with a non-null name counts as not the shutdown switch.
        /// </summary>
        internal static string shutDownPC;
        internal static List<string> beginOrEndValues;

        /// <summary>
        /// The getters of name, beginOrEnd, stateValue, wait and systemLocked read these fields
        /// only when definition is true. The nameValueSort getter never reads nameValueSortField
        /// and always recomputes its value.
        /// </summary>
        int idField;
        bool definitionField;
        string nameField;
        string beginOrEndField;
        float stateValueField;
        int waitField;
        bool systemLockedField;
        string nameValueSortField;
        /// <summary>
        /// Each array stays null until its Init method runs, and an entry's index selects the
        /// helper whose address was stored at that position.
        /// </summary>
        static nint[] lookupTable;
        static nint[] idFieldTable;
        static nint[] definitionFieldTable;
        static nint[] nameTable;
        static nint[] beginOrEndTable;
        static nint[] stateValueTable;
        static nint[] waitTable;
        static nint[] systemLockedTable;
        static decimal decimalCache;
        static nint[] decimalTable;
        static nint[] notShutDownTable;
        static nint[] nameValueSortTable;
        static nint[] nameSetterTable;
        static nint[] setterTable;
        static nint[] initRoutineTable;
        static nint[] idTable;

        /// <summary>
        /// The config is read again on every lookup, so a lookup always sees whatever config
        /// Globals.Current holds at that moment.
        /// </summary>
        static Telnenor.FormKDAddCustom.Config GetConfig() => Globals.Current.config;
        static System.ComponentModel.BindingList<Switch> GetSwitches(Telnenor.FormKDAddCustom.Config config) => config.switches;
        static IEnumerable<Switch> WhereSwitches(IEnumerable<Switch> switches, Func<Switch, bool> predicate) => Enumerable.Where(switches, predicate);
        /// <summary>
        /// On an empty sequence FirstOrDefault returns null, which makes lookupSwitch's
        /// null-coalescing step fall through to CreateSwitch.
        /// </summary>
        static Switch FirstOrDefaultSwitch(IEnumerable<Switch> switches) => Enumerable.FirstOrDefault(switches);
        /// <summary>
        /// Because definition is true, this switch's getters return its own fields, which are null
        /// for strings and 0 or false otherwise, and do not look up again. For example, a
        /// non-definition switch with id 5 and no entry with id 5 in config.switches gets a null
        /// name and a wait of 0.
        /// </summary>
        static Switch CreateSwitch() => new Switch { definition = true };
        static unsafe void InitLookupTable()
        {
            lookupTable = new nint[] {
            (nint)(delegate*<Telnenor.FormKDAddCustom.Config>)(&GetConfig), (nint)(delegate*<Telnenor.FormKDAddCustom.Config, System.ComponentModel.BindingList<Switch>>)(&GetSwitches), (nint)(delegate*<IEnumerable<Switch>, Func<Switch, bool>, IEnumerable<Switch>>)(&WhereSwitches), (nint)(delegate*<IEnumerable<Switch>, Switch>)(&FirstOrDefaultSwitch), (nint)(delegate*<Switch>)(&CreateSwitch) };
        }
        /// <summary>
        /// id and definition come straight from their fields and never go through the lookup.
        /// </summary>
        static int GetIdField(Switch entry) => entry.idField;
        static unsafe void InitIdFieldTable()
        {
            idFieldTable = new nint[] { (nint)(delegate*<Switch, int>)(&GetIdField) };
        }
        static bool GetDefinitionField(Switch entry) => entry.definitionField;
        static unsafe void InitDefinitionFieldTable()
        {
            definitionFieldTable = new nint[] { (nint)(delegate*<Switch, bool>)(&GetDefinitionField) };
        }
        /// <summary>
        /// Each looked-up property uses four helpers: the definition flag, the switch found by
        /// lookupSwitch, that switch's value, and this switch's own field.
        /// </summary>
        static bool GetDefinitionForName(Switch entry) => entry.definition;
        static Switch GetLookupSwitchForName(Switch entry) => entry.lookupSwitch;
        static string GetName(Switch entry) => entry.name;
        static string GetNameField(Switch entry) => entry.nameField;
        static unsafe void InitNameTable()
        {
            nameTable = new nint[] {
            (nint)(delegate*<Switch, bool>)(&GetDefinitionForName), (nint)(delegate*<Switch, Switch>)(&GetLookupSwitchForName), (nint)(delegate*<Switch, string>)(&GetName), (nint)(delegate*<Switch, string>)(&GetNameField) };
        }
        static bool GetDefinitionForBeginOrEnd(Switch entry) => entry.definition;
        static Switch GetLookupSwitchForBeginOrEnd(Switch entry) => entry.lookupSwitch;
        static string GetBeginOrEnd(Switch entry) => entry.beginOrEnd;
        static string GetBeginOrEndField(Switch entry) => entry.beginOrEndField;
        static unsafe void InitBeginOrEndTable()
        {
            beginOrEndTable = new nint[] {
            (nint)(delegate*<Switch, bool>)(&GetDefinitionForBeginOrEnd), (nint)(delegate*<Switch, Switch>)(&GetLookupSwitchForBeginOrEnd), (nint)(delegate*<Switch, string>)(&GetBeginOrEnd), (nint)(delegate*<Switch, string>)(&GetBeginOrEndField) };
        }
        static bool GetDefinitionForStateValue(Switch entry) => entry.definition;
        static Switch GetLookupSwitchForStateValue(Switch entry) => entry.lookupSwitch;
        static float GetStateValue(Switch entry) => entry.stateValue;
        static float GetStateValueField(Switch entry) => entry.stateValueField;
        static unsafe void InitStateValueTable()
        {
            stateValueTable = new nint[] {
            (nint)(delegate*<Switch, bool>)(&GetDefinitionForStateValue), (nint)(delegate*<Switch, Switch>)(&GetLookupSwitchForStateValue), (nint)(delegate*<Switch, float>)(&GetStateValue), (nint)(delegate*<Switch, float>)(&GetStateValueField) };
        }
        static bool GetDefinitionForWait(Switch entry) => entry.definition;
        static Switch GetLookupSwitchForWait(Switch entry) => entry.lookupSwitch;
        static int GetWait(Switch entry) => entry.wait;
        static int GetWaitField(Switch entry) => entry.waitField;
        static unsafe void InitWaitTable()
        {
            waitTable = new nint[] {
            (nint)(delegate*<Switch, bool>)(&GetDefinitionForWait), (nint)(delegate*<Switch, Switch>)(&GetLookupSwitchForWait), (nint)(delegate*<Switch, int>)(&GetWait), (nint)(delegate*<Switch, int>)(&GetWaitField) };
        }
        static bool GetDefinitionForSystemLocked(Switch entry) => entry.definition;
        static Switch GetLookupSwitchForSystemLocked(Switch entry) => entry.lookupSwitch;
        static bool GetSystemLocked(Switch entry) => entry.systemLocked;
        static bool GetSystemLockedField(Switch entry) => entry.systemLockedField;
        static unsafe void InitSystemLockedTable()
        {
            systemLockedTable = new nint[] {
            (nint)(delegate*<Switch, bool>)(&GetDefinitionForSystemLocked), (nint)(delegate*<Switch, Switch>)(&GetLookupSwitchForSystemLocked), (nint)(delegate*<Switch, bool>)(&GetSystemLocked), (nint)(delegate*<Switch, bool>)(&GetSystemLockedField) };
        }

        static float GetStateValueForDecimal(Switch entry) => entry.stateValue;

        /// <summary>
        /// An explicit float-to-decimal conversion throws OverflowException for NaN, for
        /// infinities, and for values outside the decimal range.
        /// </summary>
        static decimal FloatToDecimal(float value) => (decimal)value;
        static decimal IntToDecimal(int value) => value;
        static decimal SubtractDecimals(decimal left, decimal right) => left - right;

        static string GetNameForShutDownCheck(Switch entry) => entry.name;

        static string GetShutDownPC() => shutDownPC;

        /// <summary>
        /// String != compares by value using ordinal comparison, and two null strings count as
        /// equal.
        /// </summary>
        static bool StringsDiffer(string first, string second) => first != second;

        static string GetBeginOrEndForSort(Switch entry) => entry.beginOrEnd;

        /// <summary>
        /// The indexer throws IndexOutOfRangeException when index is outside 0..Length-1, and
        /// NullReferenceException when text is null.
        /// </summary>
        static char GetCharAt(string text, int index) => text[index];

        /// <summary>
        /// ToString here uses the current culture, so the text for the same number can differ from
        /// one machine to another.
        /// </summary>
        static string CharToString(ref char character) => character.ToString();

        static string IntToString(ref int value) => value.ToString();
        static char GetCharAtAgain(string text, int index) => text[index];
        /// <summary>
        /// PadLeft returns the text unchanged when width is not greater than its length, and throws
        /// ArgumentOutOfRangeException when width is negative.
        /// </summary>
        static string PadLeft(string text, int width, char padding) => text.PadLeft(width, padding);
        static string DecimalToString(ref decimal value) => value.ToString();
        static string PadRight(string text, int width, char padding) => text.PadRight(width, padding);

        /// <summary>
        /// string.Concat treats null elements as empty strings.
        /// </summary>
        static string ConcatParts(string[] parts) => string.Concat(parts);

        static string GetNameForSort(Switch entry) => entry.name;

        static float GetStateValueForSort(Switch entry) => entry.stateValue;

        /// <summary>
        /// Float formatting follows the current culture, so stateValue 1.5 can become "1,5" in
        /// nameValueSort on some machines.
        /// </summary>
        static string FloatToString(ref float value) => value.ToString();
        /// <summary>
        /// A null operand in + becomes an empty string, so a switch with a null name, stateValue
        /// 1.5 and wait 10 gives " 1.5 10" rather than "Dew 1.5 10".
        /// </summary>
        static string ConcatFour(string first, string second, string third, string fourth) => first + second + third + fourth;
        static int GetWaitForSort(Switch entry) => entry.wait;
        static string WaitToString(ref int waitValue) => waitValue.ToString();
        static string ConcatTwo(string first, string second) => first + second;

        /// <summary>
        /// The property setter writes only nameField. A switch built with the name and begin/end
        /// constructor keeps definition false, so reading name still returns the looked-up value
        /// and not the one passed in.
        /// </summary>
        static void SetName(Switch entry, string value) => entry.name = value;
        static void SetBeginOrEnd(Switch entry, string value) => entry.beginOrEnd = value;

        static unsafe void InitNameSetterTable()
        {
            nameSetterTable = new nint[] {
            (nint)(delegate*<object, void>)(&NameConstructorBaseStep), (nint)(delegate*<Switch, string, void>)(&SetName), (nint)(delegate*<Switch, string, void>)(&SetBeginOrEnd) };
        }

        static void SetId(Switch entry, int value) => entry.id = value;
        static void SetDefinition(Switch entry, bool value) => entry.definition = value;
        /// <summary>
        /// Same effect as SetName, reached through the property setter.
        /// </summary>
        static void AssignName(Switch entry, string value) => entry.name = value;
        static void AssignBeginOrEnd(Switch entry, string value) => entry.beginOrEnd = value;
        static void SetStateValue(Switch entry, float value) => entry.stateValue = value;
        static void SetWait(Switch entry, int value) => entry.wait = value;
        static void SetSystemLocked(Switch entry, bool value) => entry.systemLocked = value;
        /// <summary>
        /// GetNameValueSort reads name, stateValue and wait, which may come from the lookup. This
        /// is why the seven-value constructor calls it last, after every other value has been set.
        /// </summary>
        static string GetNameValueSort(Switch entry) => entry.nameValueSort;
        /// <summary>
        /// Only nameValueSortField is written here, and later reads of nameValueSort recompute the
        /// text rather than return this stored value.
        /// </summary>
        static void SetNameValueSort(Switch entry, string value) => entry.nameValueSort = value;
        static unsafe void InitSetterTable()
        {
            setterTable = new nint[] {
            (nint)(delegate*<object, void>)(&ValuesConstructorBaseStep), (nint)(delegate*<Switch, int, void>)(&SetId), (nint)(delegate*<Switch, bool, void>)(&SetDefinition), (nint)(delegate*<Switch, string, void>)(&AssignName), (nint)(delegate*<Switch, string, void>)(&AssignBeginOrEnd), (nint)(delegate*<Switch, float, void>)(&SetStateValue), (nint)(delegate*<Switch, int, void>)(&SetWait), (nint)(delegate*<Switch, bool, void>)(&SetSystemLocked), (nint)(delegate*<Switch, string>)(&GetNameValueSort), (nint)(delegate*<Switch, string, void>)(&SetNameValueSort) };
        }
        /// <summary>
        /// Each Run wrapper calls exactly one Init method, so the nint array it fills is replaced
        /// whenever the wrapper runs.
        /// </summary>
        static void RunSetterTableInit() => InitSetterTable();
        static void RunNameSetterTableInit() => InitNameSetterTable();
        static void RunDecimalTableInit() => InitDecimalTable();
        static void RunNotShutDownTableInit() => InitNotShutDownTable();
        static void RunNameValueSortTableInit() => InitNameValueSortTable();
        static void RunSystemLockedTableInit() => InitSystemLockedTable();
        static void RunWaitTableInit() => InitWaitTable();
        static void RunStateValueTableInit() => InitStateValueTable();
        static void RunBeginOrEndTableInit() => InitBeginOrEndTable();
        static void RunNameTableInit() => InitNameTable();
        static void RunDefinitionFieldTableInit() => InitDefinitionFieldTable();
        static void RunIdFieldTableInit() => InitIdFieldTable();
        static void RunLookupTableInit() => InitLookupTable();

        /// <summary>
        /// ReadOnlyCollection wraps the array without copying it, so later changes to the array
        /// show through the collection.
        /// </summary>
        static System.Collections.ObjectModel.ReadOnlyCollection<string> CreateValueSet(string[] values) => new System.Collections.ObjectModel.ReadOnlyCollection<string>(values);
        /// <summary>
        /// Unlike the wrapper above, the List constructor copies the values, so the list does not
        /// change when the source changes.
        /// </summary>
        static List<string> CreateStringList(IEnumerable<string> values) => new List<string>(values);
        static unsafe void InitInitRoutineTable()
        {
            initRoutineTable = new nint[] {
            (nint)(delegate*<void>)(&RunSetterTableInit), (nint)(delegate*<void>)(&RunNameSetterTableInit), (nint)(delegate*<void>)(&RunDecimalTableInit), (nint)(delegate*<void>)(&RunNotShutDownTableInit), (nint)(delegate*<void>)(&RunNameValueSortTableInit), (nint)(delegate*<void>)(&RunSystemLockedTableInit), (nint)(delegate*<void>)(&RunWaitTableInit), (nint)(delegate*<void>)(&RunStateValueTableInit), (nint)(delegate*<void>)(&RunBeginOrEndTableInit), (nint)(delegate*<void>)(&RunNameTableInit), (nint)(delegate*<void>)(&RunDefinitionFieldTableInit), (nint)(delegate*<void>)(&RunIdFieldTableInit), (nint)(delegate*<void>)(&RunLookupTableInit), (nint)(delegate*<string[], System.Collections.ObjectModel.ReadOnlyCollection<string>>)(&CreateValueSet), (nint)(delegate*<IEnumerable<string>, List<string>>)(&CreateStringList) };
        }
        /// <summary>
        /// GetId and GetSortId both read the id property, and lookupSwitch uses one on each side of
        /// its equality test, so a match means equal ids.
        /// </summary>
        static int GetId(Switch entry) => entry.id;
        static int GetSortId(Switch entry) => entry.id;
        static unsafe void InitIdTable()
        {
            idTable = new nint[] {
            (nint)(delegate*<Switch, int>)(&GetId), (nint)(delegate*<Switch, int>)(&GetSortId) };
        }
    }
}
