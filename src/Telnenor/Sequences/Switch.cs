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
        /// This is static and shared by all Switch instances. Assigning it affects every entry.
        /// </summary>
        internal static string shutDownPC;
        /// <summary>
        /// This is also static and shared. Changing the list is visible to every entry.
        /// </summary>
        internal static List<string> beginOrEndValues;

        int idField;
        bool definitionField;
        string nameField;
        string beginOrEndField;
        float stateValueField;
        int waitField;
        bool systemLockedField;
        string nameValueSortField;
        /// <summary>
        /// The pointer tables below start out null. They are filled only when the matching Init
        /// routine runs, so reading a slot before that throws NullReferenceException.
        /// </summary>
        static nint[] SecurityElementTypeStreamReader;
        static nint[] NextDoubleRemotingTypeCachedData;
        static nint[] DecoderExceptionFallbackBuffergetMethodHandle;
        static nint[] LegalBlockSizesDebuggerBrowsableState;
        static nint[] IsCanonicalUnmanagedMemoryAccessor;
        static nint[] getPreviousApplicationIdentitygetIsPointer;
        static nint[] ResponseXmlNamespaceMethodBuilder;
        static nint[] SysIntgetIsInterface;
        /// <summary>
        /// This is a static decimal that defaults to 0m until it is assigned.
        /// </summary>
        static decimal getCanBeCanceledLPTStr;
        static nint[] getCustomAttributeTypeCLRSurrogateClassName;
        static nint[] LeftWindowsPowerUser;
        static nint[] IsNullReadOnlyArrayList;
        static nint[] getApplicationEvidencegetGeoId;
        static nint[] EnsureCurrentThreadHasQueuePARAMDESC;
        static nint[] AccountGuestSidLdindU;
        static nint[] IRuntimeFieldInfoExpandEnvironmentVariables;

        /// <summary>
        /// Reads the shared configuration through a static member, so every Switch sees the same
        /// instance.
        /// </summary>
        static Telnenor.FormKDAddCustom.Config GetConfig() => Globals.Current.config;
        static System.ComponentModel.BindingList<Switch> GetSwitches(Telnenor.FormKDAddCustom.Config c) => c.switches;
        /// <summary>
        /// Where is deferred: the predicate runs only when the result is enumerated, against the
        /// switch list as it is at that moment.
        /// </summary>
        static IEnumerable<Switch> WhereSwitches(IEnumerable<Switch> c, Func<Switch, bool> e) => Enumerable.Where(c, e);
        /// <summary>
        /// FirstOrDefault returns null when no entry matches, so callers must handle a missing
        /// lookup.
        /// </summary>
        static Switch FirstOrDefaultSwitch(IEnumerable<Switch> c) => Enumerable.FirstOrDefault(c);
        static Switch CreateSwitch() => new Switch { definition = true };
        static unsafe void InitLookupTable()
        {
            // Each entry is a raw function address cast to nint, so its slot position is its only
            // identity. Inserting, removing or reordering slots changes which function a given
            // index reaches. The cast also drops the signature, so whatever calls a slot must use
            // the exact pointer type written here.
            SecurityElementTypeStreamReader = new nint[] {
            (nint)(delegate*<Telnenor.FormKDAddCustom.Config>)(&GetConfig), (nint)(delegate*<Telnenor.FormKDAddCustom.Config, System.ComponentModel.BindingList<Switch>>)(&GetSwitches), (nint)(delegate*<IEnumerable<Switch>, Func<Switch, bool>, IEnumerable<Switch>>)(&WhereSwitches), (nint)(delegate*<IEnumerable<Switch>, Switch>)(&FirstOrDefaultSwitch), (nint)(delegate*<Switch>)(&CreateSwitch) };
        }
        static int GetIdField(Switch c) => c.idField;
        static unsafe void InitIdFieldTable()
        {
            NextDoubleRemotingTypeCachedData = new nint[] { (nint)(delegate*<Switch, int>)(&GetIdField) };
        }
        static bool GetDefinitionField(Switch c) => c.definitionField;
        static unsafe void InitDefinitionFieldTable()
        {
            DecoderExceptionFallbackBuffergetMethodHandle = new nint[] { (nint)(delegate*<Switch, bool>)(&GetDefinitionField) };
        }
        static bool GetDefinitionForName(Switch c) => c.definition;
        static Switch GetLookupSwitchForName(Switch c) => c.lookupSwitch;
        static string GetName(Switch c) => c.name;
        static string GetNameField(Switch c) => c.nameField;
        static unsafe void InitNameTable()
        {
            // Each per-property table keeps the same four-slot layout: the definition flag, the
            // lookup entry, the property value and the raw backing field. The tables for
            // begin/end, state value, wait and system lock copy this order, so keep them aligned
            // when adding a property.
            LegalBlockSizesDebuggerBrowsableState = new nint[] {
            (nint)(delegate*<Switch, bool>)(&GetDefinitionForName), (nint)(delegate*<Switch, Switch>)(&GetLookupSwitchForName), (nint)(delegate*<Switch, string>)(&GetName), (nint)(delegate*<Switch, string>)(&GetNameField) };
        }
        static bool GetDefinitionForBeginOrEnd(Switch c) => c.definition;
        static Switch GetLookupSwitchForBeginOrEnd(Switch c) => c.lookupSwitch;
        static string GetBeginOrEnd(Switch c) => c.beginOrEnd;
        static string GetBeginOrEndField(Switch c) => c.beginOrEndField;
        static unsafe void InitBeginOrEndTable()
        {
            IsCanonicalUnmanagedMemoryAccessor = new nint[] {
            (nint)(delegate*<Switch, bool>)(&GetDefinitionForBeginOrEnd), (nint)(delegate*<Switch, Switch>)(&GetLookupSwitchForBeginOrEnd), (nint)(delegate*<Switch, string>)(&GetBeginOrEnd), (nint)(delegate*<Switch, string>)(&GetBeginOrEndField) };
        }
        static bool GetDefinitionForStateValue(Switch c) => c.definition;
        static Switch GetLookupSwitchForStateValue(Switch c) => c.lookupSwitch;
        static float GetStateValue(Switch c) => c.stateValue;
        static float GetStateValueField(Switch c) => c.stateValueField;
        static unsafe void InitStateValueTable()
        {
            getPreviousApplicationIdentitygetIsPointer = new nint[] {
            (nint)(delegate*<Switch, bool>)(&GetDefinitionForStateValue), (nint)(delegate*<Switch, Switch>)(&GetLookupSwitchForStateValue), (nint)(delegate*<Switch, float>)(&GetStateValue), (nint)(delegate*<Switch, float>)(&GetStateValueField) };
        }
        static bool GetDefinitionForWait(Switch c) => c.definition;
        static Switch GetLookupSwitchForWait(Switch c) => c.lookupSwitch;
        static int GetWait(Switch c) => c.wait;
        static int GetWaitField(Switch c) => c.waitField;
        static unsafe void InitWaitTable()
        {
            ResponseXmlNamespaceMethodBuilder = new nint[] {
            (nint)(delegate*<Switch, bool>)(&GetDefinitionForWait), (nint)(delegate*<Switch, Switch>)(&GetLookupSwitchForWait), (nint)(delegate*<Switch, int>)(&GetWait), (nint)(delegate*<Switch, int>)(&GetWaitField) };
        }
        static bool GetDefinitionForSystemLocked(Switch c) => c.definition;
        static Switch GetLookupSwitchForSystemLocked(Switch c) => c.lookupSwitch;
        static bool GetSystemLocked(Switch c) => c.systemLocked;
        static bool GetSystemLockedField(Switch c) => c.systemLockedField;
        static unsafe void InitSystemLockedTable()
        {
            SysIntgetIsInterface = new nint[] {
            (nint)(delegate*<Switch, bool>)(&GetDefinitionForSystemLocked), (nint)(delegate*<Switch, Switch>)(&GetLookupSwitchForSystemLocked), (nint)(delegate*<Switch, bool>)(&GetSystemLocked), (nint)(delegate*<Switch, bool>)(&GetSystemLockedField) };
        }

        static float InvalidOperationNoValuegetReturnXmlElementName(Switch c) => c.stateValue;

        /// <summary>
        /// A float-to-decimal cast throws OverflowException for NaN, infinity or magnitudes beyond
        /// the decimal range. Finite values convert, for example 2.5f becomes 2.5m.
        /// </summary>
        static decimal GetApplicationPropertiesIIDIEnumSTOREASSEMBLYFILE(float c) => (decimal)c;
        static decimal SafeArrayAsSystemArrayObjectUrt(int c) => (decimal)c;
        /// <summary>
        /// Decimal subtraction avoids float rounding: 2.5m - 1m is 1.5m exactly. A result beyond
        /// decimal range throws OverflowException.
        /// </summary>
        static decimal getHostExecutionContextManagerAPPXFLAGSAPPXMASK(decimal c, decimal e) => c - e;

        static string ListgetIsDS(Switch c) => c.name;

        static string getSecurityInfrastructureWorkItem() => shutDownPC;

        /// <summary>
        /// String != compares by value, ordinal and case-sensitive. It handles null on either side
        /// without throwing.
        /// </summary>
        static bool GenericIdentityStrongNameHashSize(string c, string e) => c != e;

        static string ServerSecurityISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLY(Switch c) => c.beginOrEnd;

        /// <summary>
        /// The indexer throws IndexOutOfRangeException when e is outside 0..Length-1, and
        /// NullReferenceException when c is null.
        /// </summary>
        static char CurrentLeaseTimeCopyToAsyncInternald(string c, int e) => c[e];

        static string BgtSSerializable(ref char c) => c.ToString();

        static string RSAEncryptionPaddingModeEqual(ref int c) => c.ToString();
        /// <summary>
        /// This has the same bounds rule as the indexer above.
        /// </summary>
        static char BrtrueInternalArrayTypeE(string c, int e) => c[e];
        /// <summary>
        /// PadLeft returns the string unchanged when the width is not greater than its length, and
        /// throws ArgumentOutOfRangeException for a negative width. For example, "7".PadLeft(3,
        /// '0') gives "007".
        /// </summary>
        static string DefaultFiltersetTwoDigitYearMax(string c, int e, char g) => c.PadLeft(e, g);
        /// <summary>
        /// decimal.ToString is culture-dependent in the same way and keeps trailing zeros from the
        /// value's scale, so 1.50m prints "1.50".
        /// </summary>
        static string LazyInitializerGetSerialNumber(ref decimal c) => c.ToString();
        /// <summary>
        /// PadRight follows the same width rules on the right side: "7".PadRight(3, ' ') gives "7
        /// ".
        /// </summary>
        static string MessageSurrogateFilterCO(string c, int e, char g) => c.PadRight(e, g);

        /// <summary>
        /// string.Concat treats null elements as empty, so a null part leaves no gap marker in the
        /// result.
        /// </summary>
        static string SetCheckSumIDefinitionAppId(string[] c) => string.Concat(c);

        static string getActivationTypeFileSecurityStateAccess(Switch c) => c.name;

        static float getSystemConfigurationFileTimeSpanStyles(Switch c) => c.stateValue;

        /// <summary>
        /// float.ToString uses the current culture, so the decimal separator can differ between
        /// machines, for example "1.5" versus "1,5".
        /// </summary>
        static string ObfuscationAttributeThrowExceptionIfDisposedCancellationTokenSource(ref float c) => c.ToString();
        /// <summary>
        /// String + treats null operands as empty. For example, "a" + null + "b" + "c" gives "abc".
        /// </summary>
        static string HashValueAddOvfUn(string c, string e, string g, string o) => c + e + g + o;
        static int ProtectedResourcesgetSecurityZone(Switch c) => c.wait;
        static string PopDirectionalFormatActivityOptions(ref int c) => c.ToString();
        static string DefaultPortContainerID(string c, string e) => c + e;

        static void SetName(Switch c, string e) => c.name = e;
        static void SetBeginOrEnd(Switch c, string e) => c.beginOrEnd = e;

        static unsafe void InitNameSetterTable()
        {
            // As in the setter table, slot 0 takes object and the two setters follow at 1 and 2.
            getApplicationEvidencegetGeoId = new nint[] {
            (nint)(delegate*<object, void>)(&NestedFamANDAssemsetWindowHeight), (nint)(delegate*<Switch, string, void>)(&SetName), (nint)(delegate*<Switch, string, void>)(&SetBeginOrEnd) };
        }

        static void SetId(Switch c, int e) => c.id = e;
        static void SetDefinition(Switch c, bool e) => c.definition = e;
        static void AssignName(Switch c, string e) => c.name = e;
        static void AssignBeginOrEnd(Switch c, string e) => c.beginOrEnd = e;
        static void SetStateValue(Switch c, float e) => c.stateValue = e;
        static void SetWait(Switch c, int e) => c.wait = e;
        static void SetSystemLocked(Switch c, bool e) => c.systemLocked = e;
        static string GetNameValueSort(Switch c) => c.nameValueSort;
        static void SetNameValueSort(Switch c, string e) => c.nameValueSort = e;
        static unsafe void InitSetterTable()
        {
            // Slot 0 has an object-taking signature unlike the rest, and slot 8 is a getter among
            // setters. The array mixes pointer shapes, so each index has its own call type.
            EnsureCurrentThreadHasQueuePARAMDESC = new nint[] {
            (nint)(delegate*<object, void>)(&GetSecurityDescriptorBinaryFormGetRuntimeMethods), (nint)(delegate*<Switch, int, void>)(&SetId), (nint)(delegate*<Switch, bool, void>)(&SetDefinition), (nint)(delegate*<Switch, string, void>)(&AssignName), (nint)(delegate*<Switch, string, void>)(&AssignBeginOrEnd), (nint)(delegate*<Switch, float, void>)(&SetStateValue), (nint)(delegate*<Switch, int, void>)(&SetWait), (nint)(delegate*<Switch, bool, void>)(&SetSystemLocked), (nint)(delegate*<Switch, string>)(&GetNameValueSort), (nint)(delegate*<Switch, string, void>)(&SetNameValueSort) };
        }
        static void RunSetterTableInit() => InitSetterTable();
        static void RunNameSetterTableInit() => InitNameSetterTable();
        static void RunFirstTableInit() => GetServiceUI();
        static void RunSecondTableInit() => IsDSArgArrayPlusOffTooSmall();
        static void RunThirdTableInit() => getIsInitOnlygetPositionPointer();
        static void RunSystemLockedTableInit() => InitSystemLockedTable();
        static void RunWaitTableInit() => InitWaitTable();
        static void RunStateValueTableInit() => InitStateValueTable();
        static void RunBeginOrEndTableInit() => InitBeginOrEndTable();
        static void RunNameTableInit() => InitNameTable();
        static void RunDefinitionFieldTableInit() => InitDefinitionFieldTable();
        static void RunIdFieldTableInit() => InitIdFieldTable();
        static void RunLookupTableInit() => InitLookupTable();

        static System.Collections.ObjectModel.ReadOnlyCollection<string> CreateValueSet(string[] c) => new System.Collections.ObjectModel.ReadOnlyCollection<string>(c);
        /// <summary>
        /// Creates a new list from the sequence, so later changes to the source do not change the
        /// returned list. A null source throws ArgumentNullException.
        /// </summary>
        static List<string> CreateStringList(IEnumerable<string> c) => new List<string>(c);
        static unsafe void MscorlibDictionaryKeyCollectionDebugViewgetIn()
        {
            // This table holds the table-building routines plus two collection factories. Every
            // Init method replaces its array rather than appending to it, so running a slot twice
            // rebuilds that table with the same contents.
            AccountGuestSidLdindU = new nint[] {
            (nint)(delegate*<void>)(&RunSetterTableInit), (nint)(delegate*<void>)(&RunNameSetterTableInit), (nint)(delegate*<void>)(&RunFirstTableInit), (nint)(delegate*<void>)(&RunSecondTableInit), (nint)(delegate*<void>)(&RunThirdTableInit), (nint)(delegate*<void>)(&RunSystemLockedTableInit), (nint)(delegate*<void>)(&RunWaitTableInit), (nint)(delegate*<void>)(&RunStateValueTableInit), (nint)(delegate*<void>)(&RunBeginOrEndTableInit), (nint)(delegate*<void>)(&RunNameTableInit), (nint)(delegate*<void>)(&RunDefinitionFieldTableInit), (nint)(delegate*<void>)(&RunIdFieldTableInit), (nint)(delegate*<void>)(&RunLookupTableInit), (nint)(delegate*<string[], System.Collections.ObjectModel.ReadOnlyCollection<string>>)(&CreateValueSet), (nint)(delegate*<IEnumerable<string>, List<string>>)(&CreateStringList) };
        }
        static int GetId(Switch c) => c.id;
        /// <summary>
        /// This reads the same id as GetId, so both slots of the following table return identical
        /// values.
        /// </summary>
        static int GetSortId(Switch c) => c.id;
        static unsafe void IsTypeSpecDebugger()
        {
            IRuntimeFieldInfoExpandEnvironmentVariables = new nint[] {
            (nint)(delegate*<Switch, int>)(&GetId), (nint)(delegate*<Switch, int>)(&GetSortId) };
        }
    }
}
