/*
 * Builds static tables of function pointers and defines the step methods and small accessors that
 * a step-numbered state machine over a Sequence calls. Each Fill method allocates its own array
 * and stores the addresses of static methods at fixed indexes, so callers must cast each entry
 * back to the same delegate* signature it was stored with. The step methods all take the same long
 * list of ref locals, so every step reads and writes one shared set of machine state. A step picks
 * what runs next by setting nextStep (or state in FindFlaggedSwitch), or sets exitStep and
 * resumeStep. Most conditional steps use the form (condition ? 0 : 1) + base, so true goes to base
 * and false goes to base + 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Humanizer.Bytes;
using System.ComponentModel;
using Telnenor.Settings;
using Telnenor.CustomSequences;

namespace Telnenor.Sequences;

internal partial class Sequence
{
    /// <summary>
    /// Replaces constructorTable with a fresh 12-slot array on each call, so a second call drops
    /// any earlier array. Indexes 0 to 5 hold factories and the start-time boxer, index 6 holds a
    /// method that takes an object and does nothing, and indexes 7 to 11 hold setters that take the
    /// Sequence first and then the value. A caller must invoke each slot through exactly the
    /// signature used here, because the nint keeps no type information.
    /// </summary>
    static unsafe void FillConstructorTable()
    {
        constructorTable = new nint[12];
        // The delegate* cast fixes the signature, and the nint conversion stores only the raw
        // address.
        constructorTable[0] = (nint)(delegate*<DateTime>)(&GetNow);
        constructorTable[1] = (nint)(delegate*<DateTime, object>)(&BoxStartTime);
        constructorTable[2] = (nint)(delegate*<BindingList<Pane>>)(&NewPaneList);
        constructorTable[3] = (nint)(delegate*<BindingList<Capture>>)(&NewCaptureList);
        constructorTable[4] = (nint)(delegate*<BindingList<Switch>>)(&NewSwitchList);
        constructorTable[5] = (nint)(delegate*<BindingList<SubSequence>>)(&NewSubSequenceList);
        constructorTable[6] = (nint)(delegate*<object, void>)(&DoNothing);
        constructorTable[7] = (nint)(delegate*<Sequence, int, void>)(&SetId);
        constructorTable[8] = (nint)(delegate*<Sequence, string, void>)(&SetName);
        constructorTable[9] = (nint)(delegate*<Sequence, string, void>)(&SetTargetName);
        constructorTable[10] = (nint)(delegate*<Sequence, string, void>)(&SetAutoFocusOn);
        constructorTable[11] = (nint)(delegate*<Sequence, string, void>)(&SetDitherFrame);
    }
    /// <summary>
    /// Holds a single entry, so the only valid index for bmTable is 0.
    /// </summary>
    static unsafe void FillBmTable()
    {
        bmTable = new nint[1];
        bmTable[0] = (nint)(delegate*<Sequence, bool>)(&GetBm);
    }
    static unsafe void FillCbTable()
    {
        cbTable = new nint[1];
        cbTable[0] = (nint)(delegate*<Sequence, string>)(&GetCb);
    }
    static unsafe void FillCuTable()
    {
        cuTable = new nint[1];
        cuTable[0] = (nint)(delegate*<Sequence, string>)(&GetCu);
    }
    static unsafe void FillNameTable()
    {
        nameTable = new nint[1];
        nameTable[0] = (nint)(delegate*<Sequence, string>)(&GetName);
    }
    /// <summary>
    /// Forwards to FillBmTable, so it rebuilds bmTable on every call.
    /// </summary>
    static void InitBmTable() => FillBmTable();
    static string AppendCharToText(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref string text, ref Sequence.ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount, ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate, ref Sequence.StatementsPart? part, ref Sequence.StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch, ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path, Sequence sequence, ref Sequence.StatementsPart? nextPart)
    {
        // The local is rebound to the shared list on Globals.Current, so the write below changes
        // the global list itself, not a copy of it.
        strings = Globals.Current.strings;
        List<string> target = strings;
        int position = 2;
        // Reads index 2 before any write, which throws ArgumentOutOfRangeException if the list
        // holds fewer than three items.
        string current = strings[2];
        char[] suffix = new char[1];
        // The one-character buffer is also stored in boxed, and the character is written through
        // that reference, so both names point to the same array.
        boxed = suffix;
        ((char[])boxed)[0] = unchecked((char)(75 ^ 96));
        // Appends the single computed character to the existing string at index 2. Running this
        // step twice appends the character twice.
        target[position] = current + new string(suffix);
        // Jumps to step 12 and returns null, which does not end the run.
        nextStep = 12;
        return default;
    }
    static string CheckIgnoreErrorsZero(ref int nextStep, ref int exitStep, ref int resumeStep, ref object boxed, ref string text, ref int? ignoreErrorsValue, ref int comparand, Sequence sequence, bool flag, ref Sequence.ResolvedProfiles profiles)
    {
        // The value stays nullable, and the comparison below uses lifted equality.
        ignoreErrorsValue = sequence.ignoreErrorsAsNullInt;
        comparand = 0;
        // A value of 0 goes to step 250. A value of 5 goes to 251, and so does null, because null
        // never equals 0.
        nextStep = (ignoreErrorsValue == comparand ? 0 : 1) + 250;
        return default;
    }
    static bool ReadCn(Sequence sequence) => sequence.cn;
    /// <summary>
    /// Picks the first switch that has isNotShutDownPC set. If there is none,
    /// flaggedSwitch becomes null and the machine goes to 196; otherwise it goes to 195. Throws if
    /// switches is null.
    /// </summary>
    static string FindFlaggedSwitch(ref int state, ref int nextState, ref int altState, Exception error, ref object boxed, ref List<string> items, ref string text, ref Sequence.ResolvedProfiles settings, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int count, ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float ratio, ref string filterName, ref Pane targetPane, ref float scale, ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate, ref Sequence.StatementsPart? part, ref Sequence.StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch, ref Switch foundSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string name, ref ByteSize size, ref string path, Sequence sequence, ref Sequence.StatementsPart? nextPart)
    {
        // FirstOrDefault stops at the first match in list order, so a later flagged switch is
        // never seen. A null element in switches throws when its isNotShutDownPC is read.
        foundSwitch = sequence.switches.Where(sw => sw.isNotShutDownPC).FirstOrDefault();
        // This method writes the branch target into state, where the other step methods write it
        // into nextStep.
        state = (foundSwitch != null ? 0 : 1) + 195;
        return default;
    }
    /// <summary>
    /// Returns 0 when the value is null. A stored 7 returns 7.
    /// </summary>
    static int ValueOrZero(ref int? value) => value.GetValueOrDefault();
    static string GetCd(Sequence sequence) => sequence.cd;
    static void InitCeTable() => FillCeTable();
    /// <summary>
    /// Throws ArgumentOutOfRangeException unless index lies in 0 to Count - 1.
    /// </summary>
    static string GetItem(List<string> list, int index) => list[index];
    static string NullableIntToString(ref int? value) => value.ToString();
    static int? GetCameraRateAsNullInt(Sequence sequence) => sequence.cameraRateAsNullInt;
    static string DisposeEntryEnumerator(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref string text, ref Sequence.ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount, ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate, ref Sequence.StatementsPart? part, ref Sequence.StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch, ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path, Sequence sequence, ref Sequence.StatementsPart? nextPart)
    {
        // List<T>.Enumerator is a struct, so the ref parameter makes Dispose act on the caller's
        // enumerator and not on a copy.
        entryEnumerator.Dispose();
        // Sets exitStep to 217, the same value DisposeSwitchesAndExit uses, so both cleanup paths
        // set the same exit step.
        exitStep = 217;
        return default;
    }
    static string GetOffsetName(Sequence.DayOffset offset) => offset.offsetName;
    static string ReturnResult(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref string text, ref Sequence.ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount, ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate, ref Sequence.StatementsPart? part, ref Sequence.StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch, ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path, Sequence sequence, ref Sequence.StatementsPart? nextPart)
    {
        // Setting exitStep to 0 ends the run, and resultText becomes the value the machine
        // returns.
        string result = resultText;
        exitStep = 0;
        return result;
    }
    static void InitCpTable() => FillCpTable();
    static bool CheckAutofocusProfileNull(ref int nextStep, ref int exitStep, ref int resumeStep, ref object boxed, Sequence sequence, ref Sequence.ResolvedProfiles profiles)
    {
        // A null autofocus profile goes to step 223 and a present one goes to 224. The bool return
        // value is always false.
        nextStep = (profiles.configAf == null ? 0 : 1) + 223;
        return default;
    }
    /// <summary>
    /// Appends at the end and keeps duplicates, so adding the same offset twice stores it twice.
    /// </summary>
    static void AddDayOffset(List<Sequence.DayOffset> list, Sequence.DayOffset offset) => list.Add(offset);
    static void AddStatement(List<string> list, string item) => list.Add(item);
    static string GetDitherFrame(Sequence sequence) => sequence.ditherFrame;
    /// <summary>
    /// Returns true only when the value is not null. A stored 0 still counts as set.
    /// </summary>
    static bool HasNumber(ref int? value) => value.HasValue;
    static bool IsSet(ref int? value) => value.HasValue;
    static bool HasIntValue(ref int? value) => value.HasValue;
    static int GetValueOrZero(ref int? value) => value.GetValueOrDefault();
    /// <summary>
    /// Wraps the value in a one-element long?[] array, so a reader must cast boxed to long?[] and
    /// take element 0, not unbox a long.
    /// </summary>
    static object BoxLong(long value) => new long?[] { value };
    /// <summary>
    /// DateTime is immutable, so the ref argument stays unchanged and the shifted date is only
    /// returned. Fractional days work: 1.5 adds 36 hours.
    /// </summary>
    static DateTime AddDaysTo(ref DateTime date, double days) => date.AddDays(days);
    static DateTime PlusDays(ref DateTime date, double days) => date.AddDays(days);
    /// <summary>
    /// Uses the same indexing as GetItem and throws the same way on an index out of range.
    /// </summary>
    static string ItemAt(List<string> list, int index) => list[index];
    static string MoveToNextSwitch(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref string text, ref Sequence.ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount, ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate, ref Sequence.StatementsPart? part, ref Sequence.StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch, ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path, Sequence sequence, ref Sequence.StatementsPart? nextPart)
    {
        // Goes to step 185 while the enumerator still has a switch to yield and to 190 once it is
        // exhausted. Each call advances the enumerator by one element.
        nextStep = switchEnumerator.MoveNext() ? 185 : 190;
        return default;
    }
    static string CheckUseFilterName(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref string text, ref Sequence.ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount, ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate, ref Sequence.StatementsPart? part, ref Sequence.StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch, ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path, Sequence sequence, ref Sequence.StatementsPart? nextPart)
    {
        // Reads the global config on every call, so a change there affects the next pass. True
        // goes to step 28 and false to 29.
        nextStep = (Globals.Current.config.useFilterNameNotId ? 0 : 1) + 28;
        return default;
    }
    static string SetExitAndResumeSteps(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref string text, ref Sequence.ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount, ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate, ref Sequence.StatementsPart? part, ref Sequence.StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch, ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path, Sequence sequence, ref Sequence.StatementsPart? nextPart)
    {
        // Sets both exitStep and resumeStep but leaves nextStep unchanged, so the next step is
        // whatever an earlier step stored.
        exitStep = 220;
        resumeStep = 67;
        return default;
    }
    static string GetCameraTemp(Sequence sequence) => sequence.cameraTemp;
    static string TakeFilterNameAndCheckAutofocus(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref string text, ref Sequence.ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount, ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate, ref Sequence.StatementsPart? part, ref Sequence.StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch, ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path, Sequence sequence, ref Sequence.StatementsPart? nextPart)
    {
        // Copies the filter name of the current capture into the shared filterName slot.
        filterName = capture.filterName;
        // The filter name is captured before the ResolveAutofocusProfile check, so both branches
        // (129 and 132) see the current capture's filter.
        nextStep = sequence.ResolveAutofocusProfile(ref profiles) ? 129 : 132;
        return default;
    }
    /// <summary>
    /// Uses the current culture. Throws FormatException for text that is not an integer,
    /// OverflowException outside the int range, and ArgumentNullException for null.
    /// </summary>
    static int ParseInt(string text) => int.Parse(text);
    /// <summary>
    /// Uses the same one-element array wrapping as BoxLong, here as a DateTime?[].
    /// </summary>
    static object BoxDateTime(DateTime date) => new DateTime?[] { date };
    static string ReadCu(Sequence sequence) => sequence.cu;
    static string ReadCp(Sequence sequence) => sequence.cp;
    static string CheckFilterIdInFname(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref string text, ref Sequence.ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount, ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate, ref Sequence.StatementsPart? part, ref Sequence.StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch, ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path, Sequence sequence, ref Sequence.StatementsPart? nextPart)
    {
        // When filterIdInFname is true the machine goes to step 115, otherwise to 116.
        nextStep = (sequence.filterIdInFname ? 0 : 1) + 115;
        return default;
    }
    static string DisposeSwitchesAndExit(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref string text, ref Sequence.ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount, ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate, ref Sequence.StatementsPart? part, ref Sequence.StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch, ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path, Sequence sequence, ref Sequence.StatementsPart? nextPart)
    {
        // Calls Dispose through the interface reference, which throws NullReferenceException if no
        // switch enumerator was stored.
        switchEnumerator.Dispose();
        exitStep = 217;
        return default;
    }
    /// <summary>
    /// Like BoxLong, wraps the value in a one-element int?[] array.
    /// </summary>
    static object BoxInt(int value) => new int?[] { value };
    static string CheckFlag(ref int nextStep, ref int exitStep, ref int resumeStep, ref object boxed, ref string text, ref int? ignoreErrorsValue, ref int comparand, Sequence sequence, bool flag, ref Sequence.ResolvedProfiles profiles)
    {
        // Branches on the flag argument directly, not through the offset form: true goes to step
        // 243 and false to 247.
        nextStep = flag ? 243 : 247;
        return default;
    }
    static int ReadAutofocusId(Sequence sequence) => sequence.cj;
    /// <summary>
    /// ToUpper uses the current culture, so the result can vary by locale. It throws on null.
    /// </summary>
    static string ToUpperCase(string text) => text.ToUpper();
    /// <summary>
    /// Returns the enum member name, for example "Monday" for DayOfWeek.Monday.
    /// </summary>
    static string DayOfWeekToString(ref DayOfWeek day) => day.ToString();
    static string FormatNullableInt(ref int? value) => value.ToString();
    static string NullableIntText(ref int? value) => value.ToString();
    static string CheckPlateSolveProfileNull(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref string text, ref Sequence.ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount, ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate, ref Sequence.StatementsPart? part, ref Sequence.StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch, ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path, Sequence sequence, ref Sequence.StatementsPart? nextPart)
    {
        // A null plate-solve profile goes to step 45 and a present one goes to 46.
        nextStep = (profiles.configPs == null ? 0 : 1) + 45;
        return default;
    }
}
