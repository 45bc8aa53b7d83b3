using System;
using System.Linq;
using System.Collections.Generic;

namespace Telnenor.CustomSequences
{
    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.Fields)]
    internal partial class SubSequence
    {
        /// <summary>
        /// Every instance field is written to JSON because of the Fields setting above, private
        /// ones included, so renaming a field changes the saved key and older JSON would no longer
        /// fill it. Static fields are never serialized by Newtonsoft.Json.
        /// </summary>
        Telnenor.Sequences.Sequence subSeq;
        private int? gp;
        private DateTime? gq;
        string gr;
        string gs;
        private static nint[] gpAccessors = null;
        private static Telnenor.Sequences.Sequence.StatementsPart? statementsPartCache;
        private static System.DateTime? dateTimeCache1;
        private static nint[] accessorTable1 = null;
        private static nint[] subSeqAccessors = null;
        private static nint[] nameAccessors = null;
        private static nint[] targetNameAccessors = null;
        private static nint[] validityAccessors = null;
        private static nint[] gqAccessors = null;
        private static nint[] endTimePrevAccessors = null;
        private static nint[] accessorTable2 = null;
        private static nint[] grAccessors = null;
        private static nint[] gsAccessors = null;
        private static DateTime? dateTimeCache2;
        private static TimeSpan timeSpanCache1;
        private static nint[] accessorTable3 = null;
        private static nint[] startTimeAccessors = null;
        private static TimeSpan? nullableTimeSpanCache1;
        private static nint[] accessorTable4 = null;
        private static TimeSpan? nullableTimeSpanCache2;
        private static TimeSpan timeSpanCache2;
        private static nint[] accessorTable5 = null;
        private static System.DateTime? dateTimeCache3;
        private static System.TimeSpan? nullableTimeSpanCache3;
        private static nint[] accessorTable6 = null;
        private static nint[] endTimeAccessors = null;
        private static nint[] callbackAccessors = null;
        private static nint[] seqIdAccessors = null;
        private static nint[] setterAccessors = null;
        private static int? intCache;
        private static nint[] accessorTable7 = null;

        private static int? GetGp(SubSequence c) => c.gp;

        /// <summary>
        /// Fills each accessor table once per type, before any instance member runs. Code that
        /// reads a table relies on its slots already being assigned here.
        /// </summary>
        static SubSequence()
        {
            PolicyStatementExceptionFallback();
            InitSetterAccessors();
            InitSeqIdAccessors();
            InitCallbackAccessors();
            InitEndTimeAccessors();
            FireDebuggerNonUserCodeAttribute();
            AssemblyDelaySignAttributesetAppend();
            CMSASSEMBLYDEPLOYMENTFLAGCREATEDESKTOPSHORTCUTsetParamNames();
            InitStartTimeAccessors();
            getFilterGetName();
            InitGsAccessors();
            InitGrAccessors();
            IEEERemaindergetAppend();
            InitEndTimePrevAccessors();
            InitGqAccessors();
            InitValidityAccessors();
            InitTargetNameAccessors();
            InitNameAccessors();
            InitSubSeqAccessors();
            SafeFileMappingHandleoVft();
            InitGpAccessors();
        }

        /// <summary>
        /// Each table stores function pointers as nint. A reader must cast a slot back to exactly
        /// the signature it was stored with; calling it through any other signature is undefined
        /// behaviour.
        /// </summary>
        private static unsafe void InitGpAccessors()
        {
            gpAccessors = new nint[1];
            gpAccessors[0] = (nint)(delegate*<SubSequence, int?>)&GetGp;
        }

        private static Telnenor.FormKDAddCustom.Config GetConfig() => Globals.Current.config;

        private static System.ComponentModel.BindingList<Telnenor.Sequences.Sequence> GetSequences(Telnenor.FormKDAddCustom.Config c) => c.sequences;

        /// <summary>
        /// Deferred: the predicate runs only when the result is enumerated, so the config must
        /// still hold the sequences at that point.
        /// </summary>
        private static IEnumerable<Telnenor.Sequences.Sequence> FilterSequences(IEnumerable<Telnenor.Sequences.Sequence> c, Func<Telnenor.Sequences.Sequence, bool> e) => c.Where(e);

        private static Telnenor.Sequences.Sequence CreateSequence() => new Telnenor.Sequences.Sequence();

        /// <summary>
        /// Returns e, not null, when no sequence matches. Passing a freshly created Sequence gives
        /// a usable fallback.
        /// </summary>
        private static Telnenor.Sequences.Sequence FirstSequenceOrDefault(IEnumerable<Telnenor.Sequences.Sequence> c, Telnenor.Sequences.Sequence e) => c.FirstOrDefault(e);

        private static Telnenor.Sequences.Sequence GetSubSeq(SubSequence c) => c.subSeq;

        private static string SerializeToJson(object c) => Newtonsoft.Json.JsonConvert.SerializeObject(c);

        /// <summary>
        /// A JSON text of "null" yields null. Malformed text throws a JsonException.
        /// </summary>
        private static Telnenor.Sequences.Sequence DeserializeSequence(string c) => Newtonsoft.Json.JsonConvert.DeserializeObject<Telnenor.Sequences.Sequence>(c);

        private static string GetStatements(
            Telnenor.Sequences.Sequence c,
            Telnenor.Sequences.Sequence.StatementsPart? e) => c.GetStatements(e);

        private static void SetEndTimePrev(
          SubSequence c,
          DateTime? e)
        {
            c.endTimePrev = e;
        }

        private static Telnenor.Sequences.Sequence ReadSubSeq(
          SubSequence c)
        {
            return c.subSeq;
        }

        private static unsafe void InitSubSeqAccessors()
        {
            subSeqAccessors = new nint[1];
            subSeqAccessors[0] = (nint)(delegate*<SubSequence, Telnenor.Sequences.Sequence>)&ReadSubSeq;
        }

        private static Telnenor.Sequences.Sequence GetSubSeqForName(
          SubSequence c)
        {
            return c.subSeq;
        }

        private static string GetSequenceName(Telnenor.Sequences.Sequence c) => c.name;

        private static unsafe void InitNameAccessors()
        {
            // Slot 0 reaches the sequence from the SubSequence and slot 1 reads its name, so they
            // are applied in that order. If subSeq is null, slot 1 throws NullReferenceException.
            nameAccessors = new nint[2];
            nameAccessors[0] = (nint)(delegate*<SubSequence, Telnenor.Sequences.Sequence>)&GetSubSeqForName;
            nameAccessors[1] = (nint)(delegate*<Telnenor.Sequences.Sequence, string>)&GetSequenceName;
        }

        private static Telnenor.Sequences.Sequence GetSubSeqForTargetName(
          SubSequence c)
        {
            return c.subSeq;
        }

        private static string GetSequenceTargetName(Telnenor.Sequences.Sequence c) => c.targetName;

        private static unsafe void InitTargetNameAccessors()
        {
            targetNameAccessors = new nint[2];
            targetNameAccessors[0] = (nint)(delegate*<SubSequence, Telnenor.Sequences.Sequence>)&GetSubSeqForTargetName;
            targetNameAccessors[1] = (nint)(delegate*<Telnenor.Sequences.Sequence, string>)&GetSequenceTargetName;
        }

        private static Telnenor.Sequences.Sequence GetSubSeqForValidity(
          SubSequence c)
        {
            return c.subSeq;
        }

        private static bool IsSequenceValid(Telnenor.Sequences.Sequence c) => c.isValid;

        private static unsafe void InitValidityAccessors()
        {
            validityAccessors = new nint[2];
            validityAccessors[0] = (nint)(delegate*<SubSequence, Telnenor.Sequences.Sequence>)&GetSubSeqForValidity;
            validityAccessors[1] = (nint)(delegate*<Telnenor.Sequences.Sequence, bool>)&IsSequenceValid;
        }

        private static DateTime? GetGq(SubSequence c) => c.gq;

        private static unsafe void InitGqAccessors()
        {
            gqAccessors = new nint[1];
            gqAccessors[0] = (nint)(delegate*<SubSequence, DateTime?>)&GetGq;
        }

        private static DateTime? GetEndTimePrev(SubSequence c) => c.endTimePrev;

        private static string FormatEndTimePrev(DateTime? c) => Telnenor.Sequences.Sequence.DayOffsetAndTime(c);

        private static unsafe void InitEndTimePrevAccessors()
        {
            endTimePrevAccessors = new nint[2];
            endTimePrevAccessors[0] = (nint)(delegate*<SubSequence, DateTime?>)&GetEndTimePrev;
            endTimePrevAccessors[1] = (nint)(delegate*<DateTime?, string>)&FormatEndTimePrev;
        }

        private static List<string> CreateStringList() => new List<string>();

        /// <summary>
        /// Formats with the current culture. For ordinary integers this gives plain digits, with a
        /// leading minus for negatives.
        /// </summary>
        private static string IntToString(ref int c) => c.ToString();

        private static string Concat(string c, string e) => c + e;

        private static int GetLength(string c) => c.Length;

        /// <summary>
        /// Throws ArgumentOutOfRangeException when e + g exceeds the length, so the length must be
        /// checked first.
        /// </summary>
        private static string Substring(string c, int e, int g) => c.Substring(e, g);

        private static string IntToStringAlt(ref int c) => c.ToString();

        private static string ConcatAlt(string c, string e) => c + e;

        private static int GetLengthAlt(string c) => c.Length;

        private static string SubstringAlt(string c, int e, int g) => c.Substring(e, g);

        private static string ConcatThree(string c, string e, string g) => c + e + g;

        private static void AddToList(List<string> c, string e) => c.Add(e);

        private static int GetListCount(List<string> c) => c.Count;

        private static string GetListItem(List<string> c, int e) => c[e];

        /// <summary>
        /// Value equality: two nulls compare equal, and null never equals an empty string.
        /// </summary>
        private static bool StringsEqual(string c, string e) => c == e;

        private static string GetGr(SubSequence c) => c.gr;

        private static unsafe void InitGrAccessors()
        {
            grAccessors = new nint[1];
            grAccessors[0] = (nint)(delegate*<SubSequence, string>)&GetGr;
        }

        private static string GetGs(SubSequence c) => c.gs;

        private static unsafe void InitGsAccessors()
        {
            gsAccessors = new nint[1];
            gsAccessors[0] = (nint)(delegate*<SubSequence, string>)&GetGs;
        }

        private static string GetOffset(SubSequence c) => c.offset;

        private static DateTime? GetEndTimePrevAlt(SubSequence c) => c.endTimePrev;

        private static string GetOffsetAlt(SubSequence c) => c.offset;

        /// <summary>
        /// Expects offset to hold at least e + g characters. The extracted piece must be digits for
        /// ParseInt that follows.
        /// </summary>
        private static string SubstringOfOffset(string c, int e, int g) => c.Substring(e, g);

        /// <summary>
        /// Throws FormatException on non-numeric text and OverflowException beyond Int32. For
        /// example, "07" parses to 7.
        /// </summary>
        private static int ParseInt(string c) => int.Parse(c);

        private static string GetOffsetForLength(SubSequence c) => c.offset;

        private static int GetOffsetLength(string c) => c.Length;

        private static string SubstringOfOffsetAlt(string c, int e, int g) => c.Substring(e, g);

        private static int ParseIntAlt(string c) => int.Parse(c);

        private static bool HasDateTime(ref DateTime? c) => c.HasValue;

        /// <summary>
        /// A null value gives DateTime.MinValue, so HasDateTime should be checked before the result
        /// is treated as a real time.
        /// </summary>
        private static DateTime GetDateTimeOrDefault(ref DateTime? c) => c.GetValueOrDefault();

        /// <summary>
        /// Throws ArgumentOutOfRangeException if the sum passes DateTime.MaxValue or falls below
        /// MinValue.
        /// </summary>
        private static DateTime AddTimeSpan(DateTime c, TimeSpan e) => c + e;

        /// <summary>
        /// Boxes the value as a one-element array so it can pass through an object-typed slot. The
        /// reader must cast back to DateTime?[].
        /// </summary>
        private static object WrapDateTime(DateTime c) => new DateTime?[1]
        {
      new DateTime?(c)
        };

        private static DateTime? GetStartTime(SubSequence c) => c.startTime;

        private static string FormatStartTime(DateTime? c) => Telnenor.Sequences.Sequence.DayOffsetAndTime(c);

        private static unsafe void InitStartTimeAccessors()
        {
            startTimeAccessors = new nint[2];
            startTimeAccessors[0] = (nint)(delegate*<SubSequence, DateTime?>)&GetStartTime;
            startTimeAccessors[1] = (nint)(delegate*<DateTime?, string>)&FormatStartTime;
        }

        private static Telnenor.Sequences.Sequence GetSubSeqForStats(SubSequence c) => c.subSeq;

        /// <summary>
        /// Returns a reference into the sequence's own stats field, so writes through it change
        /// that sequence. Throws InvalidCastException if c is not a Sequence.
        /// </summary>
        private static ref Telnenor.Sequences.Sequence.Stats GetStatsRef(
          object c,
          nint e,
          object[] g)
        {
            return ref ((Telnenor.Sequences.Sequence)c).stats;
        }

        private static int GetTotalSecs(
          ref Telnenor.Sequences.Sequence.Stats c)
        {
            return c.totalSecs;
        }

        /// <summary>
        /// Arguments are hours, minutes and seconds. For example, (1, 30, 0) is 90 minutes, and (0,
        /// 90, 0) is also 90 minutes because overflow carries.
        /// </summary>
        private static object CreateTimeSpan(int c, int e, int g) => new TimeSpan(c, e, g);

        private static object WrapTimeSpan(TimeSpan c) => new TimeSpan?[1]
        {
      new TimeSpan?(c)
        };

        private static TimeSpan? GetDuration(
          SubSequence c)
        {
            return c.duration;
        }

        private static bool HasTimeSpan(ref TimeSpan? c) => c.HasValue;

        private static object CreateDateTimeFromTicks(long c) => new DateTime(c);

        private static TimeSpan? GetDurationForHours(SubSequence c)
        {
            return c.duration;
        }

        /// <summary>
        /// Throws InvalidOperationException when the duration is null. HasTimeSpan guards against
        /// this.
        /// </summary>
        private static TimeSpan GetTimeSpanValue(ref TimeSpan? c) => c.Value;

        /// <summary>
        /// Returns the hours component (0 to 23), not the total. A 26-hour duration gives 2, with
        /// the day count held separately.
        /// </summary>
        private static int GetHours(ref TimeSpan c) => c.Hours;

        private static TimeSpan? GetDurationForMinutes(SubSequence c)
        {
            return c.duration;
        }

        private static TimeSpan GetTimeSpanValueAlt(ref TimeSpan? c) => c.Value;

        /// <summary>
        /// Returns the minutes component (0 to 59). For example, 90 minutes gives 30.
        /// </summary>
        private static int GetMinutes(ref TimeSpan c) => c.Minutes;

        /// <summary>
        /// Parameters are year, month, day, hour, minute and second. Any value out of range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static object CreateDateTime(
          int c,
          int e,
          int g,
          int o,
          int r,
          int s)
        {
            return new DateTime(c, e, g, o, r, s);
        }

        private static object WrapDateTimeAlt(DateTime c) => new DateTime?[1]
        {
      new DateTime?(c)
        };

        private static string FormatDateTime(DateTime? c) => Telnenor.Sequences.Sequence.DayOffsetAndTime(c);

        private static DateTime? GetStartTimeAlt(SubSequence c)
        {
            return c.startTime;
        }

        private static TimeSpan? GetDurationAlt(
          SubSequence c)
        {
            return c.duration;
        }

        /// <summary>
        /// Start and duration are each checked, because the end time can only be computed when both
        /// are present.
        /// </summary>
        private static bool HasDateTimeAlt(ref DateTime? c) => c.HasValue;

        private static bool HasTimeSpanAlt(ref TimeSpan? c) => c.HasValue;

        private static DateTime GetDateTimeOrDefaultAlt(ref DateTime? c) => c.GetValueOrDefault();

        /// <summary>
        /// A null duration becomes TimeSpan.Zero, so adding it leaves the start unchanged.
        /// </summary>
        private static TimeSpan GetTimeSpanOrDefault(ref TimeSpan? c) => c.GetValueOrDefault();

        /// <summary>
        /// Start plus duration, for example 08:00 plus 1h30m is 09:30. A result beyond
        /// DateTime.MaxValue throws.
        /// </summary>
        private static DateTime AddTimeSpanAlt(DateTime c, TimeSpan e) => c + e;

        private static object WrapEndTime(DateTime c) => new DateTime?[1]
        {
      new DateTime?(c)
        };

        private static DateTime? GetEndTime(SubSequence c)
        {
            return c.endTime;
        }

        /// <summary>
        /// All four formatters share Sequence.DayOffsetAndTime, so start, end and previous-end
        /// times display in the same format.
        /// </summary>
        private static string FormatEndTime(
          DateTime? c)
        {
            return Telnenor.Sequences.Sequence.DayOffsetAndTime(c);
        }

        private static unsafe void InitEndTimeAccessors()
        {
            endTimeAccessors = new nint[2];
            endTimeAccessors[0] = (nint)(delegate*<SubSequence, DateTime?>)&GetEndTime;
            endTimeAccessors[1] = (nint)(delegate*<DateTime?, string>)&FormatEndTime;
        }

        private static unsafe void InitCallbackAccessors()
        {
            callbackAccessors = new nint[1];
            callbackAccessors[0] = (nint)(delegate*<object, void>)&EnumConnectionsgetIllogicalCallContext;
        }

        private static object WrapInt(int c) => new int?[1]
        {
      new int?(c)
        };

        private static void SetSeqId(SubSequence c, int? e) => c.seqId = e;

        private static unsafe void InitSeqIdAccessors()
        {
            // Slot 1 boxes an int and slot 2 stores it as seqId. They must be paired with matching
            // types when seqId is set through this table.
            seqIdAccessors = new nint[3];
            seqIdAccessors[0] = (nint)(delegate*<object, void>)&GetSatelliteAssemblyFormatPtr;
            seqIdAccessors[1] = (nint)(delegate*<int, object>)&WrapInt;
            seqIdAccessors[2] = (nint)(delegate*<SubSequence, int?, void>)&SetSeqId;
        }

        private static object WrapIntAlt(int c) => new int?[1]
        {
      new int?(c)
        };

        private static void SetSeqIdAlt(SubSequence c, int? e) => c.seqId = e;

        private static object WrapDateTimeForEndTimePrev(DateTime c) => new DateTime?[1]
        {
      new DateTime?(c)
        };

        private static void SetEndTimePrevAlt(SubSequence c, DateTime? e) => c.endTimePrev = e;

        private static void SetOffset(
          SubSequence c,
          string e)
        {
            c.offset = e;
        }

        private static unsafe void InitSetterAccessors()
        {
            // Slots 1 and 2 set seqId, slots 3 and 4 set endTimePrev, and slot 5 sets offset. The
            // index order is part of how callers find each setter.
            setterAccessors = new nint[6];
            setterAccessors[0] = (nint)(delegate*<object, void>)&TOKENGROUPSSpacebar;
            setterAccessors[1] = (nint)(delegate*<int, object>)&WrapIntAlt;
            setterAccessors[2] = (nint)(delegate*<SubSequence, int?, void>)&SetSeqIdAlt;
            setterAccessors[3] = (nint)(delegate*<DateTime, object>)&WrapDateTimeForEndTimePrev;
            setterAccessors[4] = (nint)(delegate*<SubSequence, DateTime?, void>)&SetEndTimePrevAlt;
            setterAccessors[5] = (nint)(delegate*<SubSequence, string, void>)&SetOffset;
        }

        private static int GetSequenceId(Telnenor.Sequences.Sequence c) => c.id;

        private static int? GetGpAlt(SubSequence c)
        {
            return c.gp;
        }

        /// <summary>
        /// A null id reads as 0, so 0 cannot be told apart from a missing id without HasInt.
        /// </summary>
        private static int GetIntOrDefault(ref int? c) => c.GetValueOrDefault();

        private static bool HasInt(ref int? c) => c.HasValue;
    }
}
