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
    internal int? seqId
    {
        get => GetGp(this);
        set
        {
            gp = value;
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
            subSeq = DeserializeSequence(SerializeToJson(FirstSequenceOrDefault(FilterSequences(GetSequences(GetConfig()), s => GetSequenceId(s) == GetGpAlt(this)), CreateSequence())));
            GetStatements(GetSubSeq(this), null);
            return ReadSubSeq(this);
        }
    }

    internal string seqName => GetSequenceName(GetSubSeqForName(this));

    internal string targetName => GetSequenceTargetName(GetSubSeqForTargetName(this));

    internal bool isValid => IsSequenceValid(GetSubSeqForValidity(this));

    internal DateTime? endTimePrev
    {
        get => GetGq(this);
        set
        {
            gq = value;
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
            List<string> list = CreateStringList();
            for (int hours = 0; hours < 24; hours++)
                for (int minutes = 0; minutes < 60; minutes += 15)
                {
                    string hh = Concat("0", IntToString(ref hours));
                    string mm = ConcatAlt("0", IntToStringAlt(ref minutes));
                    AddToList(list, ConcatThree(Substring(hh, GetLength(hh) - 2, 2), ":", SubstringAlt(mm, GetLengthAlt(mm) - 2, 2)));
                }
            return list;
        }
    }

    internal string offset { get => GetGr(this); set => gr = value; }

    internal string offsetDisabled => GetGs(this);

    /// <summary>
    /// endTimePrev plus offset; null when either is missing.
    /// </summary>
    internal DateTime? startTime
    {
        get
        {
            if (GetOffset(this) == null)
                return null;
            DateTime? prev = GetEndTimePrevAlt(this);
            string length = GetOffsetForLength(this);
            TimeSpan after = new(ParseInt(SubstringOfOffset(GetOffsetAlt(this), 0, 2)), ParseIntAlt(SubstringOfOffsetAlt(length, GetOffsetLength(length) - 2, 2)), 0);
            return HasDateTime(ref prev) ? AddTimeSpan(GetDateTimeOrDefault(ref prev), after) : null;
        }
    }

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
            TimeSpan? d = GetDuration(this);
            if (!HasTimeSpan(ref d))
                return FormatDateTime(null);
            TimeSpan t = GetTimeSpanValue(ref d);
            return FormatDateTime(new DateTime(1, 1, 1, GetHours(ref t), GetMinutes(ref t), 0));
        }
    }

    /// <summary>
    /// startTime plus duration; null when either is missing.
    /// </summary>
    internal DateTime? endTime
    {
        get
        {
            DateTime? start = GetStartTimeAlt(this);
            TimeSpan? d = GetDurationAlt(this);
            return HasDateTimeAlt(ref start) && HasTimeSpanAlt(ref d) ? AddTimeSpanAlt(GetDateTimeOrDefaultAlt(ref start), GetTimeSpanOrDefault(ref d)) : null;
        }
    }

    internal string endTimeDisplay => FormatEndTime(GetEndTime(this));

    /// <summary>
    /// callbackAccessors: the base-constructor step.
    /// </summary>
    internal SubSequence() => EnumConnectionsgetIllogicalCallContext(this);

    /// <summary>
    /// seqIdAccessors: the base-constructor step, then seqId.
    /// </summary>
    internal SubSequence(int id)
    {
        GetSatelliteAssemblyFormatPtr(this);
        SetSeqId(this, id);
    }

    /// <summary>
    /// setterAccessors: the base-constructor step, then seqId, endTimePrev and offset.
    /// </summary>
    internal SubSequence(int id, DateTime endTimePrev, string offset)
    {
        TOKENGROUPSSpacebar(this);
        SetSeqIdAlt(this, id);
        SetEndTimePrevAlt(this, endTimePrev);
        SetOffset(this, offset);
    }

    /// <summary>
    /// Base-constructor step; C# calls the base constructor itself, so there is nothing to do.
    /// </summary>
    private static void EnumConnectionsgetIllogicalCallContext(object c) { }

    private static void GetSatelliteAssemblyFormatPtr(object c) { }

    private static void TOKENGROUPSSpacebar(object c) { }

    private static unsafe void SafeFileMappingHandleoVft()
    {
        accessorTable1 = new nint[10];
        accessorTable1[0] = (nint)(delegate*<Config>)&GetConfig;
        accessorTable1[1] = (nint)(delegate*<Config, System.ComponentModel.BindingList<Sequence>>)&GetSequences;
        accessorTable1[2] = (nint)(delegate*<IEnumerable<Sequence>, Func<Sequence, bool>, IEnumerable<Sequence>>)&FilterSequences;
        accessorTable1[3] = (nint)(delegate*<Sequence>)&CreateSequence;
        accessorTable1[4] = (nint)(delegate*<IEnumerable<Sequence>, Sequence, Sequence>)&FirstSequenceOrDefault;
        accessorTable1[5] = (nint)(delegate*<SubSequence, Sequence>)&GetSubSeq;
        accessorTable1[6] = (nint)(delegate*<object, string>)&SerializeToJson;
        accessorTable1[7] = (nint)(delegate*<string, Sequence>)&DeserializeSequence;
        accessorTable1[8] = (nint)(delegate*<Sequence, Sequence.StatementsPart?, string>)&GetStatements;
        accessorTable1[9] = (nint)(delegate*<SubSequence, DateTime?, void>)&SetEndTimePrev;
    }

    private static unsafe void IEEERemaindergetAppend()
    {
        accessorTable2 = new nint[14];
        accessorTable2[0] = (nint)(delegate*<List<string>>)&CreateStringList;
        accessorTable2[1] = (nint)(delegate*<ref int, string>)&IntToString;
        accessorTable2[2] = (nint)(delegate*<string, string, string>)&Concat;
        accessorTable2[3] = (nint)(delegate*<string, int>)&GetLength;
        accessorTable2[4] = (nint)(delegate*<string, int, int, string>)&Substring;
        accessorTable2[5] = (nint)(delegate*<ref int, string>)&IntToStringAlt;
        accessorTable2[6] = (nint)(delegate*<string, string, string>)&ConcatAlt;
        accessorTable2[7] = (nint)(delegate*<string, int>)&GetLengthAlt;
        accessorTable2[8] = (nint)(delegate*<string, int, int, string>)&SubstringAlt;
        accessorTable2[9] = (nint)(delegate*<string, string, string, string>)&ConcatThree;
        accessorTable2[10] = (nint)(delegate*<List<string>, string, void>)&AddToList;
        accessorTable2[11] = (nint)(delegate*<List<string>, int>)&GetListCount;
        accessorTable2[12] = (nint)(delegate*<List<string>, int, string>)&GetListItem;
        accessorTable2[13] = (nint)(delegate*<string, string, bool>)&StringsEqual;
    }

    private static unsafe void getFilterGetName()
    {
        accessorTable3 = new nint[13];
        accessorTable3[0] = (nint)(delegate*<SubSequence, string>)&GetOffset;
        accessorTable3[1] = (nint)(delegate*<SubSequence, DateTime?>)&GetEndTimePrevAlt;
        accessorTable3[2] = (nint)(delegate*<SubSequence, string>)&GetOffsetAlt;
        accessorTable3[3] = (nint)(delegate*<string, int, int, string>)&SubstringOfOffset;
        accessorTable3[4] = (nint)(delegate*<string, int>)&ParseInt;
        accessorTable3[5] = (nint)(delegate*<SubSequence, string>)&GetOffsetForLength;
        accessorTable3[6] = (nint)(delegate*<string, int>)&GetOffsetLength;
        accessorTable3[7] = (nint)(delegate*<string, int, int, string>)&SubstringOfOffsetAlt;
        accessorTable3[8] = (nint)(delegate*<string, int>)&ParseIntAlt;
        accessorTable3[9] = (nint)(delegate*<ref DateTime?, bool>)&HasDateTime;
        accessorTable3[10] = (nint)(delegate*<ref DateTime?, DateTime>)&GetDateTimeOrDefault;
        accessorTable3[11] = (nint)(delegate*<DateTime, TimeSpan, DateTime>)&AddTimeSpan;
        accessorTable3[12] = (nint)(delegate*<DateTime, object>)&WrapDateTime;
    }

    private static unsafe void CMSASSEMBLYDEPLOYMENTFLAGCREATEDESKTOPSHORTCUTsetParamNames()
    {
        accessorTable4 = new nint[5];
        accessorTable4[0] = (nint)(delegate*<SubSequence, Sequence>)&GetSubSeqForStats;
        accessorTable4[1] = (nint)(delegate*<object, nint, object[], ref Sequence.Stats>)&GetStatsRef;
        accessorTable4[2] = (nint)(delegate*<ref Sequence.Stats, int>)&GetTotalSecs;
        accessorTable4[3] = (nint)(delegate*<int, int, int, object>)&CreateTimeSpan;
        accessorTable4[4] = (nint)(delegate*<TimeSpan, object>)&WrapTimeSpan;
    }

    private static unsafe void AssemblyDelaySignAttributesetAppend()
    {
        accessorTable5 = new nint[12];
        accessorTable5[0] = (nint)(delegate*<SubSequence, TimeSpan?>)&GetDuration;
        accessorTable5[1] = (nint)(delegate*<ref TimeSpan?, bool>)&HasTimeSpan;
        accessorTable5[2] = (nint)(delegate*<long, object>)&CreateDateTimeFromTicks;
        accessorTable5[3] = (nint)(delegate*<SubSequence, TimeSpan?>)&GetDurationForHours;
        accessorTable5[4] = (nint)(delegate*<ref TimeSpan?, TimeSpan>)&GetTimeSpanValue;
        accessorTable5[5] = (nint)(delegate*<ref TimeSpan, int>)&GetHours;
        accessorTable5[6] = (nint)(delegate*<SubSequence, TimeSpan?>)&GetDurationForMinutes;
        accessorTable5[7] = (nint)(delegate*<ref TimeSpan?, TimeSpan>)&GetTimeSpanValueAlt;
        accessorTable5[8] = (nint)(delegate*<ref TimeSpan, int>)&GetMinutes;
        accessorTable5[9] = (nint)(delegate*<int, int, int, int, int, int, object>)&CreateDateTime;
        accessorTable5[10] = (nint)(delegate*<DateTime, object>)&WrapDateTimeAlt;
        accessorTable5[11] = (nint)(delegate*<DateTime?, string>)&FormatDateTime;
    }

    private static unsafe void FireDebuggerNonUserCodeAttribute()
    {
        accessorTable6 = new nint[8];
        accessorTable6[0] = (nint)(delegate*<SubSequence, DateTime?>)&GetStartTimeAlt;
        accessorTable6[1] = (nint)(delegate*<SubSequence, TimeSpan?>)&GetDurationAlt;
        accessorTable6[2] = (nint)(delegate*<ref DateTime?, bool>)&HasDateTimeAlt;
        accessorTable6[3] = (nint)(delegate*<ref TimeSpan?, bool>)&HasTimeSpanAlt;
        accessorTable6[4] = (nint)(delegate*<ref DateTime?, DateTime>)&GetDateTimeOrDefaultAlt;
        accessorTable6[5] = (nint)(delegate*<ref TimeSpan?, TimeSpan>)&GetTimeSpanOrDefault;
        accessorTable6[6] = (nint)(delegate*<DateTime, TimeSpan, DateTime>)&AddTimeSpanAlt;
        accessorTable6[7] = (nint)(delegate*<DateTime, object>)&WrapEndTime;
    }

    private static unsafe void PolicyStatementExceptionFallback()
    {
        accessorTable7 = new nint[4];
        accessorTable7[0] = (nint)(delegate*<Sequence, int>)&GetSequenceId;
        accessorTable7[1] = (nint)(delegate*<SubSequence, int?>)&GetGpAlt;
        accessorTable7[2] = (nint)(delegate*<ref int?, int>)&GetIntOrDefault;
        accessorTable7[3] = (nint)(delegate*<ref int?, bool>)&HasInt;
    }
}
