/*
 * Checks the script text a Sequence writes from the sample config. GetStatements(null) gives the
 * whole script, and the start, sub-sequence and end parts can also be asked for one at a time.
 * Each test reloads config.json, changes one flag of the sequence or the config, and checks which
 * lines appear or vanish and how the stats are refilled.
 */
using System.Globalization;
using Telnenor.Sequences;
using Telnenor.FormKDAddCustom;
using Telnenor.Settings;
using Xunit;

namespace Program.Tests;

[Collection("Windows")]
public class StatementsTests
{
    /// <summary>
    /// Set by Load so that tests can change global settings, such as filter naming or plate-solve
    /// profiles, used by the loaded sequence.
    /// </summary>
    static Config config;

    static Sequence Load(int index)
    {
        // Reloading discards whatever earlier tests changed in the global config.
        Telnenor.Program.LoadConfig("config.json");
        config = Globals.Current.config;
        return config.sequences[index];
    }

    /// <summary>
    /// RemoveEmptyEntries drops the empty piece after the final newline, so Take and Skip count
    /// only real lines.
    /// </summary>
    static string[] Lines(string text) => text.Split([Environment.NewLine], StringSplitOptions.RemoveEmptyEntries);

    [Fact]
    public void GivesTheSequencesScriptPartByPart()
    {
        Sequence sequence = Load(0);

        string all = sequence.GetStatements(null);

        // The whole script is the three parts joined, except that the sub-sequence part repeats
        // the start-time wait, which the whole script writes once.
        Assert.Equal(sequence.GetStatements(Sequence.StatementsPart.mainSeqStart)
            + sequence.GetStatements(Sequence.StatementsPart.subSeq).Replace("WaitUntil day=0 time=21:00" + Environment.NewLine, "")
            + sequence.GetStatements(Sequence.StatementsPart.mainSeqEnd), all);
        Assert.Equal(new[]
        {
            "WaitUntil day=0 time=21:00",
            "CoolCamera temperature=-10 rate=2",
            "SetSwitch name=\"Dew heater\" value=1 wait=5",
            "GotoPane name=\"P1\" ra=\"00 42 44.3\" dec=\"+41 16 09\" angle=0",
            "PlateSolve profile=\"Default\" exposure=5 gain=100",
            "SettlePane secs=10",
            "SetFilter name=\"L\" offset=0",
            "Dither every=3",
            "Expose frames=6 exposure=120 gain=100 file=\"M31_P1_1\"",
            "SetFilter name=\"R\" offset=35",
            "Dither every=3",
            "Expose frames=4 exposure=300 gain=200 file=\"M31_P1_2\"",
            "Pause",
        }, Lines(all).Take(13));
        Assert.Equal(new[] { "SetSwitch name=\"Mount power\" value=0 wait=10", "StopBelowHorizon altitude=20", "IgnoreErrors retries=3" }, Lines(all).Skip(23));

        CultureInfo culture = CultureInfo.CurrentCulture;
        // Under de-DE the decimal separator is a comma. Rebuilding the pane through its
        // constructor under that culture must still give the same script, so numbers do not depend
        // on the culture.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Pane pane = sequence.panes[0];
            sequence.panes[0] = new Pane(pane.name, pane.ra, pane.dec, pane.angle, pane.width, pane.height, pane.overlap, pane.row, pane.col);
            Assert.Equal(all, sequence.GetStatements(null));
        }
        finally { CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public void FillsTheStatsWithTheSumsOfWhatItWrites()
    {
        Sequence sequence = Load(0);

        string first = sequence.GetStatements(null);
        Sequence.Stats stats = sequence.stats;

        // A second call must give the same text and stats, so the sums are rebuilt on each call
        // rather than added to.
        Assert.Equal(first, sequence.GetStatements(null));
        Assert.Equal(stats, sequence.stats);
        Assert.Equal((2, 10), (stats.plateSolveCount, stats.plateSolveSecs));
        Assert.Equal((2, 20), (stats.paneSettleCount, stats.paneSettleSecs));
        // Two panes, each with 6×120 s and 4×300 s frames: 2×(6+4)=20 frames and 2×1920=3840 s.
        Assert.Equal((20, 2 * (6 * 120 + 4 * 300)), (stats.frameCount, stats.frameSecs));
        Assert.Equal(4, stats.filterSettleCount);
        // Dither every=3 gives 6/3=2 and 4/3=1 per pane, so 6 in all.
        Assert.Equal(2 * (6 / 3 + 4 / 3), stats.ditherSettleCount);
        Assert.Equal(0, stats.autoFocusCount);
        // The frame seconds, plate solves and settles add up to 3870 s, and 5+10 more match the
        // two switch waits, giving 3885. framePercent is then about 98.842.
        Assert.Equal(10 + 20 + 3840 + 5 + 10, stats.totalSecs);
        Assert.Equal(3840 * 100f / stats.totalSecs, stats.framePercent, 3);
    }

    [Fact]
    public void GivesASwitchWithNoDefinitionTheEmptyValuesOfTheFallback()
    {
        Sequence sequence = Load(0);
        string before = sequence.GetStatements(null);
        // Id 9 has no switch definition. Adding it must leave the script unchanged and its fields
        // at their defaults.
        Switch missing = new() { id = 9 };

        sequence.switches.Add(missing);

        Assert.Equal(before, sequence.GetStatements(null));
        Assert.Equal((null, null, 0f, 0, false), (missing.name, missing.beginOrEnd, missing.stateValue, missing.wait, missing.systemLocked));
    }

    [Fact]
    public void WaitsForTheStartTimeOnlyWhenItIsEnabled()
    {
        Sequence sequence = Load(0);
        Assert.StartsWith("WaitUntil day=0 time=21:00", sequence.GetStatements(Sequence.StatementsPart.mainSeqStart));

        // With the start time disabled, no WaitUntil is written anywhere, including the part for
        // the sub-sequences.
        sequence.startTimeEnabled = false;

        Assert.DoesNotContain("WaitUntil", sequence.GetStatements(null));
    }

    [Fact]
    public void NamesTheFilterByNameOrByIdAsTheConfigurationSays()
    {
        Sequence sequence = Load(0);
        Assert.Contains("SetFilter name=\"R\" offset=35", sequence.GetStatements(Sequence.StatementsPart.subSeq));

        // With names switched off, filter R is written by its id, 2.
        config.useFilterNameNotId = false;

        Assert.Contains("SetFilter id=2 offset=35", sequence.GetStatements(Sequence.StatementsPart.subSeq));
    }

    [Fact]
    public void PutsThePaneAndTheFilterIntoTheFileNameAsTheFlagsSay()
    {
        Sequence sequence = Load(0);
        // File names are built as sequence_pane_filterId, for example M31_P1_2. Each flag drops
        // its own piece.
        sequence.paneIdInFname = false;
        Assert.Contains("file=\"M31_2\"", sequence.GetStatements(Sequence.StatementsPart.subSeq));

        sequence.paneIdInFname = true;
        sequence.filterIdInFname = false;
        Assert.Contains("file=\"M31_P2\"", sequence.GetStatements(Sequence.StatementsPart.subSeq));
    }

    [Fact]
    public void FocusesUnlessAutoFocusOnIsEmpty()
    {
        Sequence sequence = Load(1);
        // 27 s is the exposure of 3 s times 9 steps.
        Assert.Contains("AutoFocus on=\"\" profile=\"Default\" exposure=3 steps=9", sequence.GetStatements(null));
        Assert.Equal((1, 27), (sequence.stats.autoFocusCount, sequence.stats.autoFocusSecs));

        sequence.autoFocusOn = "";

        Assert.DoesNotContain("AutoFocus", sequence.GetStatements(null));
        Assert.Equal(0, sequence.stats.autoFocusCount);
    }

    [Fact]
    public void SettlesAndPlateSolvesOnlyWithAValueAndAProfile()
    {
        Sequence sequence = Load(1);
        Assert.Contains("PlateSolve", sequence.GetStatements(null));
        // Sequence id 2 has a plate-solve profile but no settle value, so it writes PlateSolve
        // without SettlePane.
        Assert.DoesNotContain("SettlePane", sequence.GetStatements(null));
        Assert.Equal(0, sequence.stats.paneSettleCount);

        // Without the plate-solve profile definitions, no PlateSolve line is written.
        config.platesolves.Clear();

        Assert.DoesNotContain("PlateSolve", sequence.GetStatements(null));
    }

    [Fact]
    public void HandlesErrorsAsIgnoreErrorsSays()
    {
        Sequence sequence = Load(0);
        // "0" ends the script with StopOnError, and null writes neither StopOnError nor
        // IgnoreErrors.
        sequence.ignoreErrors = "0";
        Assert.EndsWith("StopOnError" + Environment.NewLine, sequence.GetStatements(null));

        sequence.ignoreErrors = null;
        string text = sequence.GetStatements(null);
        Assert.DoesNotContain("StopOnError", text);
        Assert.DoesNotContain("IgnoreErrors", text);
    }

    [Fact]
    public void NamesTheDayOfATimeFromToday()
    {
        // Null gives an empty string, and a date in year 1 gives only the time. 65 minutes past
        // midnight two days ahead gives "in 2 days 01:05".
        Assert.Equal("", Sequence.DayOffsetAndTime(null));
        Assert.Equal("today 21:30", Sequence.DayOffsetAndTime(DateTime.Today.AddHours(21.5)));
        Assert.Equal("in 2 days 01:05", Sequence.DayOffsetAndTime(DateTime.Today.AddDays(2).AddMinutes(65)));
        Assert.Equal("01:04", Sequence.DayOffsetAndTime(new DateTime(1, 1, 1, 1, 4, 0)));
    }
}
