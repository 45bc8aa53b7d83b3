/*
 * Describes one row of a custom sequence and works out its timing. Setting seqId or endTimePrev
 * rebuilds subSeq through subSeqGet. The name, target, validity and duration are read from that
 * rebuilt copy. startTime, endTime and their display strings are worked out again on every read,
 * from endTimePrev, offset and the copy's stats. The static Init*Accessors methods fill nint
 * tables with the addresses of the helpers these members call, one slot per helper.
 */
using System;
using System.Collections.Generic;
using Sequence = Telnenor.Sequences.Sequence;

namespace Telnenor.CustomSequences;

/// <summary>
/// One row of a custom sequence: a sequence of the configuration (seqId), started offset
/// ("HH:MM") after the previous row's end (endTimePrev). subSeq holds a copy of that sequence
/// with its statements generated, so its stats hold its duration; the copy is taken again when
/// seqId or endTimePrev is set.
/// </summary>
partial class SubSequence
{
    /// <summary>
    /// Reads through GetGp and writes the gp field; the setter then rebuilds the copy.
    /// </summary>
    internal int? seqId
    {
        get => GetGp(this);
        set
        {
            gp = value;
            // Reading subSeqGet rebuilds subSeq. seqName, targetName, isValid and duration all
            // read subSeq through helpers, so they follow the new id only after this read.
            _ = subSeqGet;
        }
    }

    /// <summary>
    /// A JSON copy of the configuration's sequence with seqId (a new Sequence when there is
    /// none), its statements generated.
    /// </summary>
    internal Sequence subSeqGet
    {
        get
        {
            // The configuration's sequences are filtered to those whose id equals GetGpAlt(this).
            // The first match is taken, or CreateSequence() when none matches, and it goes through
            // a JSON round trip. The result is a new object, so later work on subSeq does not
            // touch the instance held in the configuration.
            subSeq = DeserializeSequence(SerializeToJson(FirstSequenceOrDefault(FilterSequences(GetSequences(GetConfig()), s => GetSequenceId(s) == GetGpAlt(this)), CreateSequence())));
            // The string that GetStatements returns is dropped, so the call is made only for its
            // effect on the copy. The null argument passes no StatementsPart.
            GetStatements(GetSubSeq(this), null);
            // Returns the field just assigned, read back through ReadSubSeq.
            return ReadSubSeq(this);
        }
    }

    /// <summary>
    /// seqName, targetName and isValid each read the current copy, so they reflect the last rebuild
    /// and not any later change in the configuration.
    /// </summary>
    internal string seqName => GetSequenceName(GetSubSeqForName(this));

    internal string targetName => GetSequenceTargetName(GetSubSeqForTargetName(this));

    internal bool isValid => IsSequenceValid(GetSubSeqForValidity(this));

    internal DateTime? endTimePrev
    {
        // Reads through GetGq and writes the gq field.
        get => GetGq(this);
        set
        {
            gq = value;
            // Rebuilds the copy in the same way as the seqId setter.
            _ = subSeqGet;
        }
    }

    /// <summary>
    /// The offsets a row can start after the previous one: "HH:MM", a quarter of an hour apart.
    /// </summary>
    internal static List<string> offsets
    {
        get
        {
            // Builds a new list on each read, so callers may change it freely.
            List<string> list = CreateStringList();
            // Each of the 24 hours pairs with 0, 15, 30 and 45 minutes, which gives 96 entries in
            // order, from "00:00" to "23:45".
            for (int hours = 0; hours < 24; hours++)
                for (int minutes = 0; minutes < 60; minutes += 15)
                {
                    // Putting "0" in front and keeping the last two characters pads to two digits:
                    // hour 9 gives "09" and so "09", while hour 13 gives "013" and so "13".
                    string hh = Concat("0", IntToString(ref hours));
                    string mm = ConcatAlt("0", IntToStringAlt(ref minutes));
                    // With hh "013" and mm "045", this joins the last two characters of each
                    // around a colon, giving "13:45".
                    AddToList(list, ConcatThree(Substring(hh, GetLength(hh) - 2, 2), ":", SubstringAlt(mm, GetLengthAlt(mm) - 2, 2)));
                }
            return list;
        }
    }

    /// <summary>
    /// The setter stores into gr without rebuilding the copy. startTime and endTime read offset on
    /// each access, so a new offset takes effect at once.
    /// </summary>
    internal string offset { get => GetGr(this); set => gr = value; }

    /// <summary>
    /// Read-only. Its value comes from GetGs.
    /// </summary>
    internal string offsetDisabled => GetGs(this);

    /// <summary>
    /// endTimePrev plus offset; null when either is missing.
    /// </summary>
    internal DateTime? startTime
    {
        get
        {
            // Returns before the substring steps, which would fail on a null offset.
            if (GetOffset(this) == null)
                return null;
            DateTime? prev = GetEndTimePrevAlt(this);
            string offsetText = GetOffsetForLength(this);
            // Hours come from the first two characters and minutes from the last two. For example,
            // "01:30" gives a TimeSpan of 1 hour 30 minutes.
            TimeSpan after = new(ParseInt(SubstringOfOffset(GetOffsetAlt(this), 0, 2)), ParseIntAlt(SubstringOfOffsetAlt(offsetText, GetOffsetLength(offsetText) - 2, 2)), 0);
            // With endTimePrev at 20:15 and offset "01:30", the result is 21:45. An endTimePrev
            // with no value gives null even when the offset is set.
            return HasDateTime(ref prev) ? AddTimeSpan(GetDateTimeOrDefault(ref prev), after) : null;
        }
    }

    /// <summary>
    /// The nullable start time goes to FormatStartTime unchanged, so FormatStartTime also receives
    /// the null cases.
    /// </summary>
    internal string startTimeDisplay => FormatStartTime(GetStartTime(this));

    /// <summary>
    /// The time the copy's statements take (its stats.totalSecs).
    /// </summary>
    internal TimeSpan? duration => new TimeSpan(0, 0, GetTotalSecs(ref GetStatsRef(GetSubSeqForStats(this), 0, null)));

    /// <summary>
    /// The hours and minutes of duration as a time of day.
    /// </summary>
    internal string durationDisplay
    {
        get
        {
            // duration comes from stats.totalSecs. For example, 5400 seconds gives 1 hour 30
            // minutes.
            TimeSpan? maybeDuration = GetDuration(this);
            if (!HasTimeSpan(ref maybeDuration))
                return FormatDateTime(null);
            TimeSpan span = GetTimeSpanValue(ref maybeDuration);
            // TimeSpan.Hours and TimeSpan.Minutes are components, not totals. A span of 1 day 2
            // hours 5 minutes becomes 02:05 on 1 January of year 1, so whole days drop out.
            return FormatDateTime(new DateTime(1, 1, 1, GetHours(ref span), GetMinutes(ref span), 0));
        }
    }

    /// <summary>
    /// startTime plus duration; null when either is missing.
    /// </summary>
    internal DateTime? endTime
    {
        get
        {
            // startTime is worked out from scratch here, which also means re-parsing offset.
            DateTime? start = GetStartTimeAlt(this);
            TimeSpan? maybeDuration = GetDurationAlt(this);
            // Start at 21:45 plus a duration of 1 hour 30 minutes gives 23:15. If either part has
            // no value, the result is null.
            return HasDateTimeAlt(ref start) && HasTimeSpanAlt(ref maybeDuration) ? AddTimeSpanAlt(GetDateTimeOrDefaultAlt(ref start), GetTimeSpanOrDefault(ref maybeDuration)) : null;
        }
    }

    /// <summary>
    /// Formats endTime through FormatEndTime, in the same way as startTimeDisplay.
    /// </summary>
    internal string endTimeDisplay => FormatEndTime(GetEndTime(this));

    /// <summary>
    /// defaultConstructorAccessors: the base-constructor step.
    /// </summary>
    internal SubSequence() => DefaultConstructorBaseStep(this);

    /// <summary>
    /// idConstructorAccessors: the base-constructor step, then seqId.
    /// </summary>
    internal SubSequence(int id)
    {
        IdConstructorBaseStep(this);
        // Going through the seqId setter means the copy is built before the constructor returns.
        SetSeqId(this, id);
    }

    /// <summary>
    /// valuesConstructorAccessors: the base-constructor step, then seqId, endTimePrev and offset.
    /// </summary>
    internal SubSequence(int id, DateTime endTimePrev, string offset)
    {
        ValuesConstructorBaseStep(this);
        // seqId is set before endTimePrev. Both setters rebuild the copy, so this constructor
        // builds it twice. offset is set last and triggers no rebuild.
        SetSeqIdAlt(this, id);
        SetEndTimePrevAlt(this, endTimePrev);
        SetOffset(this, offset);
    }

    /// <summary>
    /// Base-constructor step; C# calls the base constructor itself, so there is nothing to do.
    /// </summary>
    private static void DefaultConstructorBaseStep(object instance) { }

    /// <summary>
    /// Does nothing, in the same way as DefaultConstructorBaseStep.
    /// </summary>
    private static void IdConstructorBaseStep(object instance) { }

    /// <summary>
    /// Does nothing, in the same way as DefaultConstructorBaseStep.
    /// </summary>
    private static void ValuesConstructorBaseStep(object instance) { }

    /// <summary>
    /// Stores the helper addresses used by subSeqGet in a ten-slot table. Each cast's delegate*
    /// type has to match the helper's parameter and return types, or the address-of expression does
    /// not compile.
    /// </summary>
    private static unsafe void InitSubSeqGetAccessors()
    {
        subSeqGetAccessors = new nint[10];
        subSeqGetAccessors[0] = (nint)(delegate*<Config>)&GetConfig;
        subSeqGetAccessors[1] = (nint)(delegate*<Config, System.ComponentModel.BindingList<Sequence>>)&GetSequences;
        subSeqGetAccessors[2] = (nint)(delegate*<IEnumerable<Sequence>, Func<Sequence, bool>, IEnumerable<Sequence>>)&FilterSequences;
        subSeqGetAccessors[3] = (nint)(delegate*<Sequence>)&CreateSequence;
        subSeqGetAccessors[4] = (nint)(delegate*<IEnumerable<Sequence>, Sequence, Sequence>)&FirstSequenceOrDefault;
        subSeqGetAccessors[5] = (nint)(delegate*<SubSequence, Sequence>)&GetSubSeq;
        subSeqGetAccessors[6] = (nint)(delegate*<object, string>)&SerializeToJson;
        subSeqGetAccessors[7] = (nint)(delegate*<string, Sequence>)&DeserializeSequence;
        subSeqGetAccessors[8] = (nint)(delegate*<Sequence, Sequence.StatementsPart?, string>)&GetStatements;
        subSeqGetAccessors[9] = (nint)(delegate*<SubSequence, DateTime?, void>)&SetEndTimePrev;
    }

    /// <summary>
    /// Fills fourteen slots with the string and list helpers used to build offsets. The slots also
    /// include list count, item and equality helpers that offsets itself does not call.
    /// </summary>
    private static unsafe void InitOffsetsAccessors()
    {
        offsetsAccessors = new nint[14];
        offsetsAccessors[0] = (nint)(delegate*<List<string>>)&CreateStringList;
        offsetsAccessors[1] = (nint)(delegate*<ref int, string>)&IntToString;
        offsetsAccessors[2] = (nint)(delegate*<string, string, string>)&Concat;
        offsetsAccessors[3] = (nint)(delegate*<string, int>)&GetLength;
        offsetsAccessors[4] = (nint)(delegate*<string, int, int, string>)&Substring;
        offsetsAccessors[5] = (nint)(delegate*<ref int, string>)&IntToStringAlt;
        offsetsAccessors[6] = (nint)(delegate*<string, string, string>)&ConcatAlt;
        offsetsAccessors[7] = (nint)(delegate*<string, int>)&GetLengthAlt;
        offsetsAccessors[8] = (nint)(delegate*<string, int, int, string>)&SubstringAlt;
        offsetsAccessors[9] = (nint)(delegate*<string, string, string, string>)&ConcatThree;
        offsetsAccessors[10] = (nint)(delegate*<List<string>, string, void>)&AddToList;
        offsetsAccessors[11] = (nint)(delegate*<List<string>, int>)&GetListCount;
        offsetsAccessors[12] = (nint)(delegate*<List<string>, int, string>)&GetListItem;
        offsetsAccessors[13] = (nint)(delegate*<string, string, bool>)&StringsEqual;
    }

    /// <summary>
    /// Fills thirteen slots in the same order that startTime's getter calls these helpers, ending
    /// with WrapDateTime.
    /// </summary>
    private static unsafe void InitStartTimeGetAccessors()
    {
        startTimeGetAccessors = new nint[13];
        startTimeGetAccessors[0] = (nint)(delegate*<SubSequence, string>)&GetOffset;
        startTimeGetAccessors[1] = (nint)(delegate*<SubSequence, DateTime?>)&GetEndTimePrevAlt;
        startTimeGetAccessors[2] = (nint)(delegate*<SubSequence, string>)&GetOffsetAlt;
        startTimeGetAccessors[3] = (nint)(delegate*<string, int, int, string>)&SubstringOfOffset;
        startTimeGetAccessors[4] = (nint)(delegate*<string, int>)&ParseInt;
        startTimeGetAccessors[5] = (nint)(delegate*<SubSequence, string>)&GetOffsetForLength;
        startTimeGetAccessors[6] = (nint)(delegate*<string, int>)&GetOffsetLength;
        startTimeGetAccessors[7] = (nint)(delegate*<string, int, int, string>)&SubstringOfOffsetAlt;
        startTimeGetAccessors[8] = (nint)(delegate*<string, int>)&ParseIntAlt;
        startTimeGetAccessors[9] = (nint)(delegate*<ref DateTime?, bool>)&HasDateTime;
        startTimeGetAccessors[10] = (nint)(delegate*<ref DateTime?, DateTime>)&GetDateTimeOrDefault;
        startTimeGetAccessors[11] = (nint)(delegate*<DateTime, TimeSpan, DateTime>)&AddTimeSpan;
        startTimeGetAccessors[12] = (nint)(delegate*<DateTime, object>)&WrapDateTime;
    }

    /// <summary>
    /// Fills five slots with the helpers for duration: read the copy, reach its stats by ref, read
    /// totalSecs, and build and wrap a TimeSpan.
    /// </summary>
    private static unsafe void InitDurationAccessors()
    {
        durationAccessors = new nint[5];
        durationAccessors[0] = (nint)(delegate*<SubSequence, Sequence>)&GetSubSeqForStats;
        durationAccessors[1] = (nint)(delegate*<object, nint, object[], ref Sequence.Stats>)&GetStatsRef;
        durationAccessors[2] = (nint)(delegate*<ref Sequence.Stats, int>)&GetTotalSecs;
        durationAccessors[3] = (nint)(delegate*<int, int, int, object>)&CreateTimeSpan;
        durationAccessors[4] = (nint)(delegate*<TimeSpan, object>)&WrapTimeSpan;
    }

    /// <summary>
    /// Fills twelve slots with the helpers for durationDisplay, including separate duration readers
    /// for the hours and minutes steps.
    /// </summary>
    private static unsafe void InitDurationDisplayAccessors()
    {
        durationDisplayAccessors = new nint[12];
        durationDisplayAccessors[0] = (nint)(delegate*<SubSequence, TimeSpan?>)&GetDuration;
        durationDisplayAccessors[1] = (nint)(delegate*<ref TimeSpan?, bool>)&HasTimeSpan;
        durationDisplayAccessors[2] = (nint)(delegate*<long, object>)&CreateDateTimeFromTicks;
        durationDisplayAccessors[3] = (nint)(delegate*<SubSequence, TimeSpan?>)&GetDurationForHours;
        durationDisplayAccessors[4] = (nint)(delegate*<ref TimeSpan?, TimeSpan>)&GetTimeSpanValue;
        durationDisplayAccessors[5] = (nint)(delegate*<ref TimeSpan, int>)&GetHours;
        durationDisplayAccessors[6] = (nint)(delegate*<SubSequence, TimeSpan?>)&GetDurationForMinutes;
        durationDisplayAccessors[7] = (nint)(delegate*<ref TimeSpan?, TimeSpan>)&GetTimeSpanValueAlt;
        durationDisplayAccessors[8] = (nint)(delegate*<ref TimeSpan, int>)&GetMinutes;
        durationDisplayAccessors[9] = (nint)(delegate*<int, int, int, int, int, int, object>)&CreateDateTime;
        durationDisplayAccessors[10] = (nint)(delegate*<DateTime, object>)&WrapDateTimeAlt;
        durationDisplayAccessors[11] = (nint)(delegate*<DateTime?, string>)&FormatDateTime;
    }

    /// <summary>
    /// Fills eight slots with the helpers for endTime: the two nullable reads, their HasValue and
    /// GetValueOrDefault helpers, the addition, and a wrapper.
    /// </summary>
    private static unsafe void InitEndTimeGetAccessors()
    {
        endTimeGetAccessors = new nint[8];
        endTimeGetAccessors[0] = (nint)(delegate*<SubSequence, DateTime?>)&GetStartTimeAlt;
        endTimeGetAccessors[1] = (nint)(delegate*<SubSequence, TimeSpan?>)&GetDurationAlt;
        endTimeGetAccessors[2] = (nint)(delegate*<ref DateTime?, bool>)&HasDateTimeAlt;
        endTimeGetAccessors[3] = (nint)(delegate*<ref TimeSpan?, bool>)&HasTimeSpanAlt;
        endTimeGetAccessors[4] = (nint)(delegate*<ref DateTime?, DateTime>)&GetDateTimeOrDefaultAlt;
        endTimeGetAccessors[5] = (nint)(delegate*<ref TimeSpan?, TimeSpan>)&GetTimeSpanOrDefault;
        endTimeGetAccessors[6] = (nint)(delegate*<DateTime, TimeSpan, DateTime>)&AddTimeSpanAlt;
        endTimeGetAccessors[7] = (nint)(delegate*<DateTime, object>)&WrapEndTime;
    }

    /// <summary>
    /// Fills four slots with the helpers for the id comparison inside subSeqGet's filter, including
    /// nullable int checks.
    /// </summary>
    private static unsafe void InitSeqIdFilterAccessors()
    {
        seqIdFilterAccessors = new nint[4];
        seqIdFilterAccessors[0] = (nint)(delegate*<Sequence, int>)&GetSequenceId;
        seqIdFilterAccessors[1] = (nint)(delegate*<SubSequence, int?>)&GetGpAlt;
        seqIdFilterAccessors[2] = (nint)(delegate*<ref int?, int>)&GetIntOrDefault;
        seqIdFilterAccessors[3] = (nint)(delegate*<ref int?, bool>)&HasInt;
    }
}
