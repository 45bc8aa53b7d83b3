using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.ComponentModel;
using Telnenor.Settings;
using Telnenor.CustomSequences;

namespace Telnenor.Sequences;

/// <summary>
/// Serialized by fields, like the other models, so the field names are the JSON keys.
/// </summary>
[JsonObject(MemberSerialization.Fields)]
partial class Sequence
{
    internal int id;
    internal string name;
    internal string targetName;
    internal bool startTimeEnabled;
    internal DateTime startTime;
    internal int dayOffsetInt;
    internal int startTimeHour;
    internal int startTimeMin;
    internal string cameraTemp;
    internal string cameraRate;
    internal string paneSettle;
    internal string ignoreErrors;
    internal string autoFocusOn;
    internal string ditherFrame;
    internal string horizonStopBelow;
    internal bool paneIdInFname;
    internal bool filterIdInFname;
    internal BindingList<Pane> panes;
    internal BindingList<Capture> captures;
    internal BindingList<Switch> switches;
    internal BindingList<SubSequence> subSequences;
    bool bm;
    int? bq;
    /// <summary>
    /// Id of the plate-solve profile (config.platesolves) that ResolvePlateSolveProfile resolves.
    /// </summary>
    int bu;
    string bw;
    string cb;
    string cd;
    string ce;
    /// <summary>
    /// Id of the autofocus profile (config.autofocuses) that ResolveAutofocusProfile resolves.
    /// </summary>
    int cj;
    bool cn;
    string cp;
    string cu;
    bool cx;
    [JsonIgnore]
    internal Stats stats;

    internal int? cameraTempAsNullInt => AsNullInt(cameraTemp);
    internal int? cameraRateAsNullInt => AsNullInt(cameraRate);
    internal int? paneSettleAsNullInt => AsNullInt(paneSettle);
    internal int? ignoreErrorsAsNullInt => AsNullInt(ignoreErrors);

    /// <summary>
    /// A sequence can run when it has a pane to go to and a capture to take there.
    /// </summary>
    internal bool isValid => panes.Count > 0 && captures.Count > 0;

    static int? AsNullInt(string text) => int.TryParse(text, out int value) ? value : null;

    static nint[] constructorTable;
    static nint[] bmTable;
    static nint[] cbTable;
    static nint[] cuTable;
    static nint[] nameTable;
    static nint[] ceTable;
    static nint[] cdTable;
    static nint[] cnTable;
    static nint[] bwTable;
    static nint[] cpTable;
    static nint[] autofocusIdTable;
    static nint[] cxTable;
    static nint[] switchTable;

    /// <summary>
    /// The steps of the constructor table (constructorTable), in its order.
    /// </summary>
    internal Sequence()
    {
        DoNothing(this);
        startTime = GetNow();
        panes = NewPaneList();
        captures = NewCaptureList();
        switches = NewSwitchList();
        subSequences = NewSubSequenceList();
        SetId(this, 0);
        SetName(this, "");
        SetTargetName(this, "");
        SetAutoFocusOn(this, "");
        SetDitherFrame(this, "");
    }

    static object BoxStartTime(DateTime date) => new DateTime?[] { date };
    static BindingList<Pane> NewPaneList() => new();
    static BindingList<Capture> NewCaptureList() => new();
    static BindingList<Switch> NewSwitchList() => new();
    static BindingList<SubSequence> NewSubSequenceList() => new();
    static void DoNothing(object instance) { }
    static void SetName(Sequence sequence, string value) => sequence.name = value;
    static void SetTargetName(Sequence sequence, string value) => sequence.targetName = value;
    static void SetAutoFocusOn(Sequence sequence, string value) => sequence.autoFocusOn = value;
    static void SetDitherFrame(Sequence sequence, string value) => sequence.ditherFrame = value;

    static string GetCe(Sequence sequence) => sequence.ce;
    static bool GetCn(Sequence sequence) => sequence.cn;
    static string GetCp(Sequence sequence) => sequence.cp;
    static int GetAutofocusId(Sequence sequence) => sequence.cj;
    static bool GetCx(Sequence sequence) => sequence.cx;
    static bool GetBm(Sequence sequence) => sequence.bm;
    static string GetCu(Sequence sequence) => sequence.cu;
    static string GetName(Sequence sequence) => sequence.name;
    static string GetSwitchName(Switch sw) => sw.name;
    static string GetNewLine() => Environment.NewLine;
    static bool StringsEqual(string first, string second) => first == second;

    static void InitConstructorTable() => FillConstructorTable();
    static void InitCuTable() => FillCuTable();
    static void InitNameTable() => FillNameTable();
    static void InitCdTable() => FillCdTable();
    static void InitCnTable() => FillCnTable();
    static void InitAutofocusIdTable() => FillAutofocusIdTable();
    static void InitCxTable() => FillCxTable();

    /// <summary>
    /// A day counted from today, with the word that names it.
    /// </summary>
    internal class DayOffset(int offset, string name)
    {
        internal int offset = offset;
        internal string offsetName = name;
    }

    static readonly List<DayOffset> dayOffsets = DayOffsets();

    /// <summary>
    /// The days a time is named by, counted from today.
    /// </summary>
    static List<DayOffset> DayOffsets()
    {
        List<DayOffset> offsets = [];
        AddDayOffset(offsets, NewDayOffset(0, "today"));
        AddDayOffset(offsets, NewDayOffset(1, "tomorrow"));
        for (int days = 2; days < 7; days++)
            AddDayOffset(offsets, NewDayOffset(days, $"in {days} days"));
        return offsets;
    }

    /// <summary>
    /// A time as the day it falls on, counted from today, and its time of day; a day with no
    /// name (such as a duration's) gives the time alone, and null gives "".
    /// </summary>
    internal static string DayOffsetAndTime(DateTime? time)
    {
        if (time is not DateTime dateTime)
            return "";
        int days = (dateTime.Date - DateTime.Today).Days;
        DayOffset day = dayOffsets.FirstOrDefault(dayOffset => dayOffset.offset == days);
        return (day == null ? "" : GetOffsetName(day) + " ") + dateTime.ToString("HH:mm");
    }

    internal static string TimeStampStatements(string statements) =>
        $"# generated {DateTime.Now:yyyy-MM-dd HH:mm:ss}{Environment.NewLine}{statements}";

    /// <summary>
    /// Resolves the plate-solve profile of the sequence; false when there is none.
    /// </summary>
    bool ResolvePlateSolveProfile(ref ResolvedProfiles profiles)
    {
        int psId = GetPlateSolveId(this);
        profiles.configPs = Globals.Current.config.platesolves.FirstOrDefault(platesolve => platesolve.Id == psId);
        return profiles.configPs != null;
    }

    /// <summary>
    /// Resolves the autofocus profile of the sequence; false when there is none.
    /// </summary>
    bool ResolveAutofocusProfile(ref ResolvedProfiles profiles)
    {
        int afId = ReadAutofocusId(this);
        profiles.configAf = Globals.Current.config.autofocuses.FirstOrDefault(autofocus => GetAutofocusProfileId(autofocus) == afId);
        return profiles.configAf != null;
    }

    /// <summary>
    /// The script of one part of the sequence, one statement per line; null gives the start, the
    /// panes and the end in that order. Fills stats with what the returned statements take.
    /// </summary>
    internal string GetStatements(StatementsPart? part)
    {
        stats = new Stats();
        List<string> statements = [];
        ResolvedProfiles profiles = new();
        if (part is null or StatementsPart.mainSeqStart)
            StartStatements(statements);
        // Alone, the panes are a row of a custom sequence, which waits for the row's start time.
        if (part == StatementsPart.subSeq)
            WaitStatement(statements);
        if (part is null or StatementsPart.subSeq)
            PaneStatements(statements, ref profiles);
        if (part is null or StatementsPart.mainSeqEnd)
            EndStatements(statements);
        stats.totalSecs += stats.plateSolveSecs + stats.autoFocusSecs + stats.frameSecs
            + stats.filterSettleSecs + stats.paneSettleSecs + stats.ditherSettleSecs;
        stats.plateSolvePercent = Percent(stats.plateSolveSecs);
        stats.autoFocusPercent = Percent(stats.autoFocusSecs);
        stats.framePercent = Percent(stats.frameSecs);
        stats.filterSettlePercent = Percent(stats.filterSettleSecs);
        stats.paneSettlePercent = Percent(stats.paneSettleSecs);
        stats.ditherSettlePercent = Percent(stats.ditherSettleSecs);
        return string.Concat(statements.Select(line => line + Environment.NewLine));
    }

    float Percent(int secs) => stats.totalSecs == 0 ? 0 : secs * 100f / stats.totalSecs;

    void WaitStatement(List<string> statements)
    {
        if (startTimeEnabled)
            AddStatement(statements, $"WaitUntil day={dayOffsetInt} time={startTimeHour:00}:{startTimeMin:00}");
    }

    void StartStatements(List<string> statements)
    {
        WaitStatement(statements);
        if (cameraTempAsNullInt is int temp)
            AddStatement(statements, $"CoolCamera temperature={temp}" + (cameraRateAsNullInt is int rate ? $" rate={rate}" : ""));
        SwitchStatements(statements, "begin");
    }

    void EndStatements(List<string> statements)
    {
        // The switches flagged isNotShutDownPC (all but the PC's shut-down) are
        // set first, so the shut-down comes last.
        if (switches.Where(sw => sw.isNotShutDownPC).FirstOrDefault() != null)
            SwitchStatements(statements, "end", true);
        SwitchStatements(statements, "end", false);
        if (!string.IsNullOrEmpty(horizonStopBelow))
            AddStatement(statements, $"StopBelowHorizon altitude={horizonStopBelow}");
        int? ignore = ignoreErrorsAsNullInt;
        if (ignore > 0)
            AddStatement(statements, $"IgnoreErrors retries={ignore}");
        else if (ignore == 0)
            AddStatement(statements, "StopOnError");
    }

    /// <summary>
    /// The switches set at the beginning or at the end of the sequence; flagged picks them by
    /// isNotShutDownPC when it has a value.
    /// </summary>
    void SwitchStatements(List<string> statements, string beginOrEnd, bool? flagged = null)
    {
        foreach (Switch sw in switches)
            if (sw.beginOrEnd == beginOrEnd && (flagged == null || sw.isNotShutDownPC == flagged))
                SwitchStatement(statements, sw);
    }

    void SwitchStatement(List<string> statements, Switch sw)
    {
        AddStatement(statements, FormattableString.Invariant($"SetSwitch name=\"{GetSwitchName(sw)}\" value={sw.stateValue} wait={sw.wait}"));
        stats.totalSecs += sw.wait;
    }

    void PaneStatements(List<string> statements, ref ResolvedProfiles profiles)
    {
        Config config = Globals.Current.config;
        foreach (Pane pane in panes)
        {
            AddStatement(statements, FormattableString.Invariant(
                $"GotoPane name=\"{pane.name}\" ra=\"{Pane.raFromDeg(pane.raAsDeg, 1)}\" dec=\"{Pane.decFromDeg(pane.decAsDeg)}\" angle={pane.angle}"));
            if (ResolvePlateSolveProfile(ref profiles))
            {
                AddStatement(statements, $"PlateSolve profile=\"{profiles.configPs.Name}\" exposure={profiles.configPs.Exposure} gain={profiles.configPs.Gain}");
                stats.plateSolveCount++;
                stats.plateSolveSecs += profiles.configPs.Exposure;
            }
            if (paneSettleAsNullInt is int settle)
            {
                AddStatement(statements, $"SettlePane secs={settle}");
                stats.paneSettleCount++;
                stats.paneSettleSecs += settle;
            }
            foreach (Capture capture in captures)
            {
                string filter = config.useFilterNameNotId ? $"name=\"{capture.filterName}\"" : $"id={capture.filterId}";
                FilterOffset offset = config.filterOffsets.FirstOrDefault(filterOffset => filterOffset.id == capture.filterOffsetId);
                AddStatement(statements, $"SetFilter {filter}" + (offset?.offset is int focus ? $" offset={focus}" : ""));
                stats.filterSettleCount++;
                // The first capture's filter is the one the pane is focused with.
                if (captures.IndexOf(capture) == 0 && autoFocusOn != "" && ResolveAutofocusProfile(ref profiles))
                {
                    AddStatement(statements, $"AutoFocus on=\"{autoFocusOn}\" profile=\"{profiles.configAf.Name}\" exposure={profiles.configAf.Exposure} steps={profiles.configAf.Steps}");
                    stats.autoFocusCount++;
                    stats.autoFocusSecs += profiles.configAf.Exposure.GetValueOrDefault() * profiles.configAf.Steps;
                }
                if (capture.pauseBefore)
                    AddStatement(statements, "Pause");
                if (int.TryParse(ditherFrame, out int every) && every > 0)
                {
                    AddStatement(statements, $"Dither every={every}");
                    stats.ditherSettleCount += capture.frames / every;
                }
                string file = targetName + (paneIdInFname ? "_" + pane.name : "") + (filterIdInFname ? "_" + capture.filterId : "");
                AddStatement(statements, $"Expose frames={capture.frames} exposure={capture.exposure} gain={capture.gain} file=\"{file}\"");
                stats.frameCount += capture.frames;
                stats.frameSecs += capture.frames * capture.exposure.GetValueOrDefault();
                if (capture.pauseAfter)
                    AddStatement(statements, "Pause");
            }
        }
    }
}
