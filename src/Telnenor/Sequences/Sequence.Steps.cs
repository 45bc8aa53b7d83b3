/*
 * Step helpers and small accessors for building a sequence's statements one step at a time. Every
 * step helper takes the same long list of ref working variables plus the sequence; it reads a
 * setting, resolves a profile or moves an enumerator, then writes a step number into nextStep, or
 * the exit step into exitStep. A two-way choice becomes a step number by arithmetic: branch is 0
 * or 1, times a stride, plus a base. The remaining members read or set single Sequence fields, and
 * the Fill methods store function pointers to field getters in one-slot static tables, which are
 * shared by all instances.
 */
using System;
using System.Collections.Generic;
using Humanizer.Bytes;
using Telnenor.Settings;
using Telnenor.Profiles;

namespace Telnenor.Sequences;

partial class Sequence
{
    /// <summary>
    /// Step helpers like this one all return null and report through the ref arguments. nextStep is
    /// the next step number and exitStep is the exit step. This one only leaves the switch loop.
    /// </summary>
    static string LeaveSwitchLoop(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed,
        ref List<string> strings, ref string text, ref ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount,
        ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator,
        ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator,
        ref Capture capture, ref int? rate, ref StatementsPart? part, ref StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch,
        ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path,
        Sequence sequence, ref StatementsPart? nextPart)
    {
        // Disposes the switch enumerator before jumping out, so switchEnumerator must not be
        // advanced again after this step.
        switchEnumerator.Dispose();

        // Only exitStep changes here; nextStep keeps whatever value it had on entry.
        exitStep = 217;

        return default;
    }

    /// <summary>
    /// Wraps span in a one-element array of nullable TimeSpan and returns that array as object, so
    /// the value travels inside an array rather than as a bare boxed TimeSpan.
    /// </summary>
    static object BoxTimeSpan(TimeSpan span) => new TimeSpan?[] { span };

    static string GetCb(Sequence sequence) => sequence.cb;

    /// <summary>
    /// Moves the switch enumerator on by one item and turns the outcome into the next step number;
    /// switchEnumerator must still be live, because LeaveSwitchLoop disposes it.
    /// </summary>
    static string AdvanceSwitchEnumerator(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed,
        ref List<string> strings, ref string text, ref ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount,
        ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator,
        ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator,
        ref Capture capture, ref int? rate, ref StatementsPart? part, ref StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch,
        ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path,
        Sequence sequence, ref StatementsPart? nextPart)
    {
        // MoveNext true gives 1 * -4 + 63 = 59; false, with the switches used up, gives 0 * -4 +
        // 63 = 63. The negative stride puts the case with an item on the lower step.
        nextStep = (switchEnumerator.MoveNext() ? 1 : 0) * -4 + 63;

        return default;
    }

    /// <summary>
    /// Returns the hour as stored, with no range check; WaitStatement prints it padded to two
    /// digits.
    /// </summary>
    static int GetStartTimeHour(Sequence sequence) => sequence.startTimeHour;

    /// <summary>
    /// InitNameTable in turn calls FillNameTable.
    /// </summary>
    static void SetUpNameTable() => InitNameTable();

    /// <summary>
    /// Goes through InitCdTable to FillCdTable, which stores a pointer to GetCd in cdTable.
    /// </summary>
    static void SetUpCdTable() => InitCdTable();

    /// <summary>
    /// Hands back bq as a nullable: a null stays null and is not turned into zero, unlike
    /// NullAsZero.
    /// </summary>
    static int? GetBq(Sequence sequence) => sequence.bq;

    /// <summary>
    /// DayOffsets calls this for today, tomorrow and each of the days 2 to 6.
    /// </summary>
    static DayOffset NewDayOffset(int offset, string offsetName) => new DayOffset(offset, offsetName);

    /// <summary>
    /// Reads the ignore-errors setting into ignoreErrorsValue, compares it with zero in comparand,
    /// and picks step 248 or 249.
    /// </summary>
    static string CheckIgnoreErrorsPositive(ref int nextStep, ref int exitStep, ref int resumeStep,
        ref object boxed, ref string text, ref int? ignoreErrorsValue, ref int comparand, Sequence sequence, bool flag, ref ResolvedProfiles profiles)
    {
        // ignoreErrorsAsNullInt parses the ignoreErrors text on each read; empty or non-numeric
        // text gives null.
        int? value = sequence.ignoreErrorsAsNullInt;

        ignoreErrorsValue = value;

        // Zero is the threshold: only a value above it is a retry count, as in EndStatements,
        // which writes IgnoreErrors only for a positive value.
        comparand = 0;

        int branch;

        // A lifted comparison: null > 0 is false, so a missing setting takes the same branch as
        // zero or a negative value.
        if (ignoreErrorsValue > comparand)
            branch = 0;
        else
        {
            branch = 1;
        }

        // A positive value gives 0 * 1 + 248 = 248; zero, a negative value or null gives 1 * 1 +
        // 248 = 249, so this step does not tell zero apart from null.
        nextStep = branch * 1 + 248;

        return default;
    }

    static bool ReadCx(Sequence sequence) => sequence.cx;

    /// <summary>
    /// date is read, not changed; the text follows the current culture's short date pattern, so it
    /// differs between machines with different settings.
    /// </summary>
    static string ToShortDate(ref DateTime date) => date.ToShortDateString();

    static void SetUpConstructorTable() => InitConstructorTable();

    /// <summary>
    /// FillBwTable stores a pointer to GetBw in bwTable.
    /// </summary>
    static void InitBwTable() => FillBwTable();

    static void SetUpCuTable() => InitCuTable();

    /// <summary>
    /// Each call allocates a fresh one-slot table, replacing any earlier one, then stores the
    /// address of GetCe in it as an nint.
    /// </summary>
    static unsafe void FillCeTable()
    {
        ceTable = new nint[1];

        // The function pointer type fixes the signature as Sequence in, string out; a caller of
        // this slot has to cast it back to that same type before calling through it.
        ceTable[0] = (IntPtr)(delegate*<Sequence, string>)(&GetCe);
    }

    /// <summary>
    /// bu holds the plate-solve profile id, which ResolvePlateSolveProfile matches against the Id
    /// of each entry in config.platesolves.
    /// </summary>
    static int GetPlateSolveId(Sequence sequence) => sequence.bu;

    /// <summary>
    /// Branches on sequence.ResolvePlateSolveProfile, which may also update profiles through its
    /// ref argument before the result picks the step.
    /// </summary>
    static string CheckPlateSolveProfile(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed,
        ref List<string> strings, ref string text, ref ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount,
        ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator,
        ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator,
        ref Capture capture, ref int? rate, ref StatementsPart? part, ref StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch,
        ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path,
        Sequence sequence, ref StatementsPart? nextPart)
    {
        int branch;

        // Called for its effect as well: profiles.configPs is overwritten with the matching
        // profile, or with null when none matches, before the branch is set.
        if (sequence.ResolvePlateSolveProfile(ref profiles))
            branch = 0;
        else
        {
            branch = 1;
        }

        // The next step is 150 when ResolvePlateSolveProfile returns true and 153 otherwise.
        nextStep = branch * 3 + 150;

        return default;
    }

    /// <summary>
    /// Same pattern as FillCeTable: a fresh one-slot table holding the address of GetCd.
    /// </summary>
    static unsafe void FillCdTable()
    {
        cdTable = new nint[1];

        cdTable[0] = (IntPtr)(delegate*<Sequence, string>)(&GetCd);
    }

    /// <summary>
    /// Returns the raw text; EndStatements treats null or empty as no horizon stop.
    /// </summary>
    static string GetHorizonStopBelow(Sequence sequence) => sequence.horizonStopBelow;

    /// <summary>
    /// Ordinal, case-sensitive comparison through the string == operator; two nulls are equal, a
    /// null and an empty string are not. IsSameString and TextEquals do the same.
    /// </summary>
    static bool AreEqual(string first, string second) => first == second;

    /// <summary>
    /// True for any stored number, zero included; only a missing value gives false.
    /// </summary>
    static bool IsNotNull(ref int? value) => value.HasValue;

    /// <summary>
    /// Unlike LeaveSwitchLoop, this sets the exit step without disposing any enumerator, so it
    /// suits places where no enumerator is open.
    /// </summary>
    static string SetExitStep(ref int nextStep, ref int exitStep, ref int resumeStep,
        Exception exception, ref object boxed, ref List<string> strings, ref string text, ref ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane,
        ref int entryCount, ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText,
        ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale,
        ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate, ref StatementsPart? part, ref StatementsPart currentPart, ref int step,
        ref string label, ref Switch selectedSwitch, ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size,
        ref string path, Sequence sequence, ref StatementsPart? nextPart)
    {
        exitStep = 217;

        return default;
    }

    static void AddString(List<string> list, string item) => list.Add(item);

    /// <summary>
    /// Same body as SetExitStep: only exitStep is written.
    /// </summary>
    static string GoToExitStep(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed,
        ref List<string> strings, ref string text, ref ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount,
        ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator,
        ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator,
        ref Capture capture, ref int? rate, ref StatementsPart? part, ref StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch,
        ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path,
        Sequence sequence, ref StatementsPart? nextPart)
    {
        exitStep = 217;

        return default;
    }

    static void AddItem(List<string> list, string item) => list.Add(item);

    /// <summary>
    /// Stores the address of GetCn, typed as Sequence in, bool out, in a fresh one-slot cnTable.
    /// </summary>
    static unsafe void FillCnTable()
    {
        cnTable = new nint[1];

        cnTable[0] = (IntPtr)(delegate*<Sequence, bool>)(&GetCn);
    }

    static bool ReadBm(Sequence sequence) => sequence.bm;

    static bool IsSameString(string first, string second) => first == second;

    /// <summary>
    /// A null value gives an empty string, and a number gives its digits in the current culture, so
    /// 12 gives "12".
    /// </summary>
    static string IntOrEmpty(ref int? value) => value.ToString();

    /// <summary>
    /// Stores the address of GetBw in a fresh one-slot bwTable.
    /// </summary>
    static unsafe void FillBwTable()
    {
        bwTable = new nint[1];

        bwTable[0] = (IntPtr)(delegate*<Sequence, string>)(&GetBw);
    }

    static string CheckStartTimeEnabled(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed,
        ref List<string> strings, ref string text, ref ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount,
        ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator,
        ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator,
        ref Capture capture, ref int? rate, ref StatementsPart? part, ref StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch,
        ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path,
        Sequence sequence, ref StatementsPart? nextPart)
    {
        int branch;

        if (sequence.startTimeEnabled)
            branch = 0;
        else
        {
            branch = 1;
        }

        // startTimeEnabled true gives 0 * 1 + 87 = 87; false gives 88.
        nextStep = branch * 1 + 87;

        return default;
    }

    /// <summary>
    /// Stores the address of GetCp in a fresh one-slot cpTable.
    /// </summary>
    static unsafe void FillCpTable()
    {
        cpTable = new nint[1];

        cpTable[0] = (IntPtr)(delegate*<Sequence, string>)(&GetCp);
    }

    /// <summary>
    /// The constructor calls this with 0, so a new sequence starts with id 0.
    /// </summary>
    static void SetId(Sequence sequence, int value) => sequence.id = value;

    /// <summary>
    /// The stored getter reads cj, the autofocus profile id.
    /// </summary>
    static unsafe void FillAutofocusIdTable()
    {
        autofocusIdTable = new nint[1];

        autofocusIdTable[0] = (IntPtr)(delegate*<Sequence, int>)(&GetAutofocusId);
    }

    static string CheckCaptureNotFirst(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed,
        ref List<string> strings, ref string text, ref ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount,
        ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator,
        ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator,
        ref Capture capture, ref int? rate, ref StatementsPart? part, ref StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch,
        ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path,
        Sequence sequence, ref StatementsPart? nextPart)
    {
        int branch;

        // IndexOf returns -1 when capture is not in the list, and that counts as "not first" here.
        if (sequence.captures.IndexOf(capture) != 0)
            branch = 0;
        else
        {
            branch = 1;
        }

        // A capture at index 0 gives branch 1 and 1 * 3 + 132 = 135; any other index, -1 included,
        // gives 132.
        nextStep = branch * 3 + 132;

        return default;
    }

    /// <summary>
    /// InitCbTable calls FillCbTable.
    /// </summary>
    static void InitCbTable() => FillCbTable();

    /// <summary>
    /// ResolveAutofocusProfile compares this Id with the sequence's cj to pick the profile.
    /// </summary>
    static int GetAutofocusProfileId(Autofocus autofocus) => autofocus.Id;

    /// <summary>
    /// A null date gives default(DateTime), which is DateTime.MinValue, not the current time.
    /// </summary>
    static DateTime DateOrDefault(ref DateTime? date) => date.GetValueOrDefault();

    /// <summary>
    /// Local time; the constructor uses it to seed startTime.
    /// </summary>
    static DateTime GetNow() => DateTime.Now;

    /// <summary>
    /// CountOf and GetCount both read Count; an empty list gives 0.
    /// </summary>
    static int CountOf(List<string> list) => list.Count;

    static int GetCount(List<string> list) => list.Count;

    /// <summary>
    /// Copies the pane angle into angle before the settle check, so later steps have it whichever
    /// branch is taken.
    /// </summary>
    static string CopyAngleAndCheckPaneSettle(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed,
        ref List<string> strings, ref string text, ref ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount,
        ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator,
        ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator,
        ref Capture capture, ref int? rate, ref StatementsPart? part, ref StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch,
        ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path,
        Sequence sequence, ref StatementsPart? nextPart)
    {
        angle = currentPane.angle;

        // Null when paneSettle is empty or not a whole number, which sends the flow to the
        // no-settle step.
        int? settle = sequence.paneSettleAsNullInt;

        optionalValue = settle;

        int branch;

        if (optionalValue.HasValue)
            branch = 0;
        else
        {
            branch = 1;
        }

        // A settle value gives 0 * 1 + 108 = 108, none gives 109; CheckPaneSettle yields the same
        // two numbers.
        nextStep = branch * 1 + 108;

        return default;
    }

    static string ReadCe(Sequence sequence) => sequence.ce;

    /// <summary>
    /// Parses cameraTemp on every call; StartStatements writes CoolCamera only when this has a
    /// value.
    /// </summary>
    static int? GetCameraTempAsNullInt(Sequence sequence) => sequence.cameraTempAsNullInt;

    /// <summary>
    /// Counts one more list entry in entryCount before choosing the step, so the count includes the
    /// current entry.
    /// </summary>
    static string CountEntryAndCheckValue(ref int nextStep, ref int exitStep, ref int resumeStep,
        Exception exception, ref object boxed, ref List<string> strings, ref string text, ref ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator,
        ref Pane pane, ref int entryCount, ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText,
        ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale,
        ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate, ref StatementsPart? part, ref StatementsPart currentPart, ref int step,
        ref string label, ref Switch selectedSwitch, ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size,
        ref string path, Sequence sequence, ref StatementsPart? nextPart)
    {
        entryCount = entryCount + 1;

        // A third tuple item with a value gives 1 * 1 + 36 = 37, a null one gives 36; either way
        // entryCount has already counted this entry.
        nextStep = (entry.Item3.HasValue ? 1 : 0) * 1 + 36;

        return default;
    }

    static string GetBw(Sequence sequence) => sequence.bw;

    /// <summary>
    /// Stores the address of GetCx, typed as Sequence in, bool out, in a fresh one-slot cxTable.
    /// </summary>
    static unsafe void FillCxTable()
    {
        cxTable = new nint[1];

        cxTable[0] = (IntPtr)(delegate*<Sequence, bool>)(&GetCx);
    }

    /// <summary>
    /// Same settle check as the step that also copies the angle, but without touching angle.
    /// </summary>
    static string CheckPaneSettle(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed,
        ref List<string> strings, ref string text, ref ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount,
        ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator,
        ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator,
        ref Capture capture, ref int? rate, ref StatementsPart? part, ref StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch,
        ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path,
        Sequence sequence, ref StatementsPart? nextPart)
    {
        // Reads the setting again instead of trusting an earlier optionalValue, and overwrites
        // optionalValue with it.
        int? settle = sequence.paneSettleAsNullInt;

        optionalValue = settle;

        int branch;

        if (optionalValue.HasValue)
            branch = 0;
        else
        {
            branch = 1;
        }

        nextStep = branch * 1 + 108;

        return default;
    }

    /// <summary>
    /// Fractional days: a span of 36 hours gives 1.5.
    /// </summary>
    static double GetTotalDays(ref TimeSpan span) => span.TotalDays;

    static void SetUpCnTable() => InitCnTable();

    /// <summary>
    /// Either argument may be null; string concatenation treats null as empty, so "a" + null gives
    /// "a".
    /// </summary>
    static string ConcatStrings(string first, string second) => first + second;

    static bool TextEquals(string first, string second) => first == second;

    /// <summary>
    /// Compares the autofocus setting with an empty string built from a zero-length array. The
    /// array is also left in boxed.
    /// </summary>
    static string CheckAutoFocusOnEmpty(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed,
        ref List<string> strings, ref string text, ref ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount,
        ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator,
        ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator,
        ref Capture capture, ref int? rate, ref StatementsPart? part, ref StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch,
        ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path,
        Sequence sequence, ref StatementsPart? nextPart)
    {
        string autoFocusOnValue = sequence.autoFocusOn;

        char[] emptyChars = new char[0];

        // boxed now refers to the char array, replacing what it held before this step.
        boxed = emptyChars;

        int branch;

        // A null autoFocusOn does not compare equal here and takes branch 1.
        if (autoFocusOnValue == new string(emptyChars))
            branch = 0;
        else
        {
            branch = 1;
        }

        // Equal gives 0 * 3 + 47 = 47, anything else gives 1 * 3 + 47 = 50.
        nextStep = branch * 3 + 47;

        return default;
    }

    static string CheckCaptureFirst(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception,
        ref object boxed, ref List<string> strings, ref string text, ref ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount,
        ref List<(string, string, int?)>.Enumerator entryEnumerator, ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator,
        ref Switch currentSwitch, ref int? optionalValue, ref float angle, ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator,
        ref Capture capture, ref int? rate, ref StatementsPart? part, ref StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch,
        ref Switch flaggedSwitch, ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path,
        Sequence sequence, ref StatementsPart? nextPart)
    {
        int branch;

        // The opposite test to CheckCaptureNotFirst, with its own base and stride.
        if (sequence.captures.IndexOf(capture) == 0)
            branch = 0;
        else
        {
            branch = 1;
        }

        // Index 0 gives 0 * 2 + 140 = 140; any other index, -1 included, gives 142.
        nextStep = branch * 2 + 140;

        return default;
    }

    static void SetUpAutofocusIdTable() => InitAutofocusIdTable();

    static string CheckPaneIdInFname(ref int nextStep, ref int exitStep, ref int resumeStep, Exception exception, ref object boxed, ref List<string> strings, ref string text,
        ref ResolvedProfiles profiles, ref int index, ref IEnumerator<Pane> paneEnumerator, ref Pane pane, ref int entryCount, ref List<(string, string, int?)>.Enumerator entryEnumerator,
        ref (string, string, int?) entry, ref string resultText, ref IEnumerator<Switch> switchEnumerator, ref Switch currentSwitch, ref int? optionalValue, ref float angle,
        ref string filterName, ref Pane currentPane, ref float scale, ref IEnumerator<Capture> captureEnumerator, ref Capture capture, ref int? rate,
        ref StatementsPart? part, ref StatementsPart currentPart, ref int step, ref string label, ref Switch selectedSwitch, ref Switch flaggedSwitch,
        ref TimeSpan elapsed, ref int width, ref int height, ref string nameText, ref ByteSize size, ref string path, Sequence sequence,
        ref StatementsPart? nextPart)
    {
        // paneIdInFname true gives 1 * 2 + 117 = 119, false gives 117; in the true case
        // PaneStatements adds an underscore and the pane name to the file name.
        nextStep = (sequence.paneIdInFname ? 1 : 0) * 2 + 117;

        return default;
    }

    static void SetUpCxTable() => InitCxTable();

    /// <summary>
    /// A missing value gives 0, so the caller cannot tell it from an explicit zero.
    /// </summary>
    static int NullAsZero(ref int? value) => value.GetValueOrDefault();

}
