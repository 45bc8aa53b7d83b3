/*
 * Gathers small static helpers around a SubSequence, which wraps the Sequence held in subSeq, and
 * stores their addresses as function pointers in static nint tables. The static constructor calls
 * one Init method per table. Each table holds typed function pointers to helpers that read a
 * SubSequence field, reach into its Sequence (name, targetName, isValid, stats), format a nullable
 * time through Sequence.DayOffsetAndTime, or assign seqId, endTimePrev and offset. A slot's
 * position decides which helper and signature it holds, so it has to be cast back to that same
 * delegate* type before it is called. Newtonsoft.Json serializes the class field by field.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Telnenor.CustomSequences
{
    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.Fields)]
    internal partial class SubSequence
    {
        /// <summary>
        /// The Sequence this SubSequence wraps. Every Get...For... reader below returns this
        /// reference as-is, and the second slot of a table then reads a member of it.
        /// </summary>
        Telnenor.Sequences.Sequence subSeq;
        private int? gp;
        private DateTime? gq;
        string gr;
        string gs;
        /// <summary>
        /// Static arrays are shared by every SubSequence instance and stay null until the static
        /// constructor runs its Init method.
        /// </summary>
        private static nint[] gpAccessors = null;
        /// <summary>
        /// Static cache fields are shared across all instances, so a value stored here for one
        /// SubSequence is visible to every other.
        /// </summary>
        private static Telnenor.Sequences.Sequence.StatementsPart? statementsPartCache;
        private static System.DateTime? subSeqEndTimePrevCache;
        private static nint[] subSeqGetAccessors = null;
        private static nint[] subSeqAccessors = null;
        private static nint[] nameAccessors = null;
        private static nint[] targetNameAccessors = null;
        private static nint[] validityAccessors = null;
        private static nint[] gqAccessors = null;
        private static nint[] endTimePrevAccessors = null;
        private static nint[] offsetsAccessors = null;
        private static nint[] grAccessors = null;
        private static nint[] gsAccessors = null;
        private static DateTime? startTimePrevCache;
        private static TimeSpan startTimeOffsetCache;
        private static nint[] startTimeGetAccessors = null;
        private static nint[] startTimeAccessors = null;
        private static TimeSpan? durationCache;
        private static nint[] durationAccessors = null;
        private static TimeSpan? durationDisplayDurationCache;
        private static TimeSpan durationDisplaySpanCache;
        private static nint[] durationDisplayAccessors = null;
        private static System.DateTime? endTimeStartCache;
        private static System.TimeSpan? endTimeDurationCache;
        private static nint[] endTimeGetAccessors = null;
        private static nint[] endTimeAccessors = null;
        private static nint[] defaultConstructorAccessors = null;
        private static nint[] idConstructorAccessors = null;
        private static nint[] valuesConstructorAccessors = null;
        private static int? seqIdFilterCache;
        private static nint[] seqIdFilterAccessors = null;

        /// <summary>
        /// Plain read of the instance field, taken by address into slot 0 of gpAccessors.
        /// </summary>
        private static int? GetGp(SubSequence subSequence) => subSequence.gp;

        /// <summary>
        /// Runs once before the type is first used. Each Init method defined in this class writes
        /// only its own array, so their relative order does not affect those tables.
        /// </summary>
        static SubSequence()
        {
            InitSeqIdFilterAccessors();
            InitValuesConstructorAccessors();
            InitIdConstructorAccessors();
            InitDefaultConstructorAccessors();
            InitEndTimeAccessors();
            InitEndTimeGetAccessors();
            InitDurationDisplayAccessors();
            InitDurationAccessors();
            InitStartTimeAccessors();
            InitStartTimeGetAccessors();
            InitGsAccessors();
            InitGrAccessors();
            InitOffsetsAccessors();
            InitEndTimePrevAccessors();
            InitGqAccessors();
            InitValidityAccessors();
            InitTargetNameAccessors();
            InitNameAccessors();
            InitSubSeqAccessors();
            InitSubSeqGetAccessors();
            InitGpAccessors();
        }

        private static unsafe void InitGpAccessors()
        {
            gpAccessors = new nint[1];
            // Calling this address as anything other than delegate*<SubSequence, int?> is
            // undefined, so readers must cast it back to exactly this signature.
            gpAccessors[0] = (nint)(delegate*<SubSequence, int?>)&GetGp;
        }

        /// <summary>
        /// Reads the configuration through the process-wide Globals.Current rather than through any
        /// SubSequence instance.
        /// </summary>
        private static Telnenor.FormKDAddCustom.Config GetConfig() => Globals.Current.config;

        private static System.ComponentModel.BindingList<Telnenor.Sequences.Sequence> GetSequences(Telnenor.FormKDAddCustom.Config config) => config.sequences;

        /// <summary>
        /// Where is deferred, so the predicate runs only when the result is enumerated, for example
        /// inside FirstSequenceOrDefault.
        /// </summary>
        private static IEnumerable<Telnenor.Sequences.Sequence> FilterSequences(IEnumerable<Telnenor.Sequences.Sequence> sequences, Func<Telnenor.Sequences.Sequence, bool> predicate) => sequences.Where(predicate);

        private static Telnenor.Sequences.Sequence CreateSequence() => new Telnenor.Sequences.Sequence();

        /// <summary>
        /// Returns fallback, not null, when no sequence matches. Passing a freshly created Sequence gives
        /// a usable fallback.
        /// </summary>
        private static Telnenor.Sequences.Sequence FirstSequenceOrDefault(IEnumerable<Telnenor.Sequences.Sequence> sequences, Telnenor.Sequences.Sequence fallback) => sequences.FirstOrDefault(fallback);

        private static Telnenor.Sequences.Sequence GetSubSeq(SubSequence subSequence) => subSequence.subSeq;

        private static string SerializeToJson(object value) => Newtonsoft.Json.JsonConvert.SerializeObject(value);

        /// <summary>
        /// Builds a new Sequence from the JSON text, so serializing a sequence and deserializing it
        /// again gives an independent object, not the one held in config.
        /// </summary>
        private static Telnenor.Sequences.Sequence DeserializeSequence(string json) => Newtonsoft.Json.JsonConvert.DeserializeObject<Telnenor.Sequences.Sequence>(json);

        /// <summary>
        /// The part argument may be null and is passed to Sequence.GetStatements unchanged.
        /// </summary>
        private static string GetStatements(
            Telnenor.Sequences.Sequence sequence,
            Telnenor.Sequences.Sequence.StatementsPart? part) => sequence.GetStatements(part);

        /// <summary>
        /// Writes the endTimePrev member of the given instance and replaces any value it held
        /// before.
        /// </summary>
        private static void SetEndTimePrev(
          SubSequence subSequence,
          DateTime? value)
        {
            subSequence.endTimePrev = value;
        }

        private static Telnenor.Sequences.Sequence ReadSubSeq(
          SubSequence subSequence)
        {
            return subSequence.subSeq;
        }

        private static unsafe void InitSubSeqAccessors()
        {
            subSeqAccessors = new nint[1];
            // Single-slot table: slot 0 maps a SubSequence to its wrapped Sequence.
            subSeqAccessors[0] = (nint)(delegate*<SubSequence, Telnenor.Sequences.Sequence>)&ReadSubSeq;
        }

        private static Telnenor.Sequences.Sequence GetSubSeqForName(
          SubSequence subSequence)
        {
            return subSequence.subSeq;
        }

        private static string GetSequenceName(Telnenor.Sequences.Sequence sequence) => sequence.name;

        private static unsafe void InitNameAccessors()
        {
            // Two-step chain: slot 0 yields the Sequence and slot 1 reads its name. If subSeq is
            // null, calling slot 1 on that result throws NullReferenceException.
            nameAccessors = new nint[2];
            nameAccessors[0] = (nint)(delegate*<SubSequence, Telnenor.Sequences.Sequence>)&GetSubSeqForName;
            nameAccessors[1] = (nint)(delegate*<Telnenor.Sequences.Sequence, string>)&GetSequenceName;
        }

        private static Telnenor.Sequences.Sequence GetSubSeqForTargetName(
          SubSequence subSequence)
        {
            return subSequence.subSeq;
        }

        private static string GetSequenceTargetName(Telnenor.Sequences.Sequence sequence) => sequence.targetName;

        private static unsafe void InitTargetNameAccessors()
        {
            // Same two-step shape as nameAccessors, ending in targetName instead of name.
            targetNameAccessors = new nint[2];
            targetNameAccessors[0] = (nint)(delegate*<SubSequence, Telnenor.Sequences.Sequence>)&GetSubSeqForTargetName;
            targetNameAccessors[1] = (nint)(delegate*<Telnenor.Sequences.Sequence, string>)&GetSequenceTargetName;
        }

        private static Telnenor.Sequences.Sequence GetSubSeqForValidity(
          SubSequence subSequence)
        {
            return subSequence.subSeq;
        }

        private static bool IsSequenceValid(Telnenor.Sequences.Sequence sequence) => sequence.isValid;

        private static unsafe void InitValidityAccessors()
        {
            // Same two-step shape, ending in the Sequence's isValid flag.
            validityAccessors = new nint[2];
            validityAccessors[0] = (nint)(delegate*<SubSequence, Telnenor.Sequences.Sequence>)&GetSubSeqForValidity;
            validityAccessors[1] = (nint)(delegate*<Telnenor.Sequences.Sequence, bool>)&IsSequenceValid;
        }

        private static DateTime? GetGq(SubSequence subSequence) => subSequence.gq;

        private static unsafe void InitGqAccessors()
        {
            gqAccessors = new nint[1];
            gqAccessors[0] = (nint)(delegate*<SubSequence, DateTime?>)&GetGq;
        }

        private static DateTime? GetEndTimePrev(SubSequence subSequence) => subSequence.endTimePrev;

        /// <summary>
        /// Delegates formatting to Sequence.DayOffsetAndTime and passes the nullable value through
        /// unchanged, so a missing time is handled there.
        /// </summary>
        private static string FormatEndTimePrev(DateTime? time) => Telnenor.Sequences.Sequence.DayOffsetAndTime(time);

        private static unsafe void InitEndTimePrevAccessors()
        {
            // Slot 0 reads endTimePrev and slot 1 turns that value into text. The output of slot 0
            // is the input type of slot 1.
            endTimePrevAccessors = new nint[2];
            endTimePrevAccessors[0] = (nint)(delegate*<SubSequence, DateTime?>)&GetEndTimePrev;
            endTimePrevAccessors[1] = (nint)(delegate*<DateTime?, string>)&FormatEndTimePrev;
        }

        private static List<string> CreateStringList() => new List<string>();

        /// <summary>
        /// Takes the int by ref but only reads it, so the caller's variable is never changed.
        /// </summary>
        private static string IntToString(ref int value) => value.ToString();

        private static string Concat(string first, string second) => first + second;

        private static int GetLength(string text) => text.Length;

        /// <summary>
        /// Throws ArgumentOutOfRangeException when start + length exceeds the string's length, so the length must be
        /// checked first.
        /// </summary>
        private static string Substring(string text, int start, int length) => text.Substring(start, length);

        private static string IntToStringAlt(ref int value) => value.ToString();

        private static string ConcatAlt(string first, string second) => first + second;

        private static int GetLengthAlt(string text) => text.Length;

        private static string SubstringAlt(string text, int start, int length) => text.Substring(start, length);

        /// <summary>
        /// Joins left to right, so "a", "b" and "c" give "abc". A null piece counts as an empty
        /// string.
        /// </summary>
        private static string ConcatThree(string first, string second, string third) => first + second + third;

        private static void AddToList(List<string> list, string item) => list.Add(item);

        private static int GetListCount(List<string> list) => list.Count;

        private static string GetListItem(List<string> list, int index) => list[index];

        /// <summary>
        /// Compares string contents ordinally, not references. Two nulls are equal, and null never
        /// equals a non-null string.
        /// </summary>
        private static bool StringsEqual(string first, string second) => first == second;

        private static string GetGr(SubSequence subSequence) => subSequence.gr;

        private static unsafe void InitGrAccessors()
        {
            grAccessors = new nint[1];
            grAccessors[0] = (nint)(delegate*<SubSequence, string>)&GetGr;
        }

        private static string GetGs(SubSequence subSequence) => subSequence.gs;

        private static unsafe void InitGsAccessors()
        {
            gsAccessors = new nint[1];
            gsAccessors[0] = (nint)(delegate*<SubSequence, string>)&GetGs;
        }

        private static string GetOffset(SubSequence subSequence) => subSequence.offset;

        private static DateTime? GetEndTimePrevAlt(SubSequence subSequence) => subSequence.endTimePrev;

        private static string GetOffsetAlt(SubSequence subSequence) => subSequence.offset;

        /// <summary>
        /// Expects offset to hold at least start + length characters. The extracted piece must be digits for
        /// ParseInt that follows.
        /// </summary>
        private static string SubstringOfOffset(string offsetText, int start, int length) => offsetText.Substring(start, length);

        /// <summary>
        /// Uses int.Parse with default integer rules, so "12" gives 12 and " -3 " gives -3.
        /// Non-numeric text throws FormatException, values beyond int range throw
        /// OverflowException, and null throws ArgumentNullException.
        /// </summary>
        private static int ParseInt(string text) => int.Parse(text);

        private static string GetOffsetForLength(SubSequence subSequence) => subSequence.offset;

        private static int GetOffsetLength(string offsetText) => offsetText.Length;

        private static string SubstringOfOffsetAlt(string offsetText, int start, int length) => offsetText.Substring(start, length);

        private static int ParseIntAlt(string text) => int.Parse(text);

        private static bool HasDateTime(ref DateTime? time) => time.HasValue;

        /// <summary>
        /// Returns default(DateTime), which is zero ticks, when the value is empty, so HasDateTime
        /// must be checked first to tell a missing time from a real one.
        /// </summary>
        private static DateTime GetDateTimeOrDefault(ref DateTime? time) => time.GetValueOrDefault();

        /// <summary>
        /// Example: 10:00 plus 1:30 gives 11:30. A result outside the DateTime range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static DateTime AddTimeSpan(DateTime time, TimeSpan span) => time + span;

        /// <summary>
        /// Boxes the time as a one-element DateTime? array typed as object, with the value in
        /// element 0.
        /// </summary>
        private static object WrapDateTime(DateTime time) => new DateTime?[1]
        {
      new DateTime?(time)
        };

        private static DateTime? GetStartTime(SubSequence subSequence) => subSequence.startTime;

        private static string FormatStartTime(DateTime? time) => Telnenor.Sequences.Sequence.DayOffsetAndTime(time);

        private static unsafe void InitStartTimeAccessors()
        {
            startTimeAccessors = new nint[2];
            // Slot 0 reads startTime and slot 1 formats it through DayOffsetAndTime, mirroring
            // endTimeAccessors.
            startTimeAccessors[0] = (nint)(delegate*<SubSequence, DateTime?>)&GetStartTime;
            startTimeAccessors[1] = (nint)(delegate*<DateTime?, string>)&FormatStartTime;
        }

        private static Telnenor.Sequences.Sequence GetSubSeqForStats(SubSequence subSequence) => subSequence.subSeq;

        /// <summary>
        /// Returns a reference into the sequence's own stats field, so writes through it change
        /// that sequence. Throws InvalidCastException if instance is not a Sequence.
        /// </summary>
        private static ref Telnenor.Sequences.Sequence.Stats GetStatsRef(
          object instance,
          nint method,
          object[] arguments)
        {
            return ref ((Telnenor.Sequences.Sequence)instance).stats;
        }

        /// <summary>
        /// Reads totalSecs through the reference, so it sees the current contents of the referenced
        /// stats.
        /// </summary>
        private static int GetTotalSecs(
          ref Telnenor.Sequences.Sequence.Stats stats)
        {
            return stats.totalSecs;
        }

        /// <summary>
        /// TimeSpan normalizes its components: (0, 0, 3725) gives 1:02:05 and (1, 90, 0) gives
        /// 2:30:00. Totals beyond the TimeSpan range throw ArgumentOutOfRangeException.
        /// </summary>
        private static object CreateTimeSpan(int hours, int minutes, int seconds) => new TimeSpan(hours, minutes, seconds);

        private static object WrapTimeSpan(TimeSpan span) => new TimeSpan?[1]
        {
      new TimeSpan?(span)
        };

        private static TimeSpan? GetDuration(
          SubSequence subSequence)
        {
            return subSequence.duration;
        }

        private static bool HasTimeSpan(ref TimeSpan? span) => span.HasValue;

        /// <summary>
        /// Ticks are 100-nanosecond units. A negative count, or one above DateTime.MaxValue.Ticks,
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private static object CreateDateTimeFromTicks(long ticks) => new DateTime(ticks);

        private static TimeSpan? GetDurationForHours(SubSequence subSequence)
        {
            return subSequence.duration;
        }

        /// <summary>
        /// Nullable Value throws InvalidOperationException when duration is empty, so HasTimeSpan
        /// must come first.
        /// </summary>
        private static TimeSpan GetTimeSpanValue(ref TimeSpan? span) => span.Value;

        /// <summary>
        /// Hours is the hour component (0 to 23), not TotalHours. A duration of 26h30m gives 2
        /// here, because the whole day is dropped.
        /// </summary>
        private static int GetHours(ref TimeSpan span) => span.Hours;

        private static TimeSpan? GetDurationForMinutes(SubSequence subSequence)
        {
            return subSequence.duration;
        }

        private static TimeSpan GetTimeSpanValueAlt(ref TimeSpan? span) => span.Value;

        /// <summary>
        /// Minutes is the minute component, so 26h30m gives 30 here.
        /// </summary>
        private static int GetMinutes(ref TimeSpan span) => span.Minutes;

        private static object CreateDateTime(
          int year,
          int month,
          int day,
          int hour,
          int minute,
          int second)
        {
            // Invalid components, such as month 13 or hour 24, throw ArgumentOutOfRangeException.
            return new DateTime(year, month, day, hour, minute, second);
        }

        private static object WrapDateTimeAlt(DateTime time) => new DateTime?[1]
        {
      new DateTime?(time)
        };

        private static string FormatDateTime(DateTime? time) => Telnenor.Sequences.Sequence.DayOffsetAndTime(time);

        private static DateTime? GetStartTimeAlt(SubSequence subSequence)
        {
            return subSequence.startTime;
        }

        private static TimeSpan? GetDurationAlt(
          SubSequence subSequence)
        {
            return subSequence.duration;
        }

        private static bool HasDateTimeAlt(ref DateTime? time) => time.HasValue;

        private static bool HasTimeSpanAlt(ref TimeSpan? span) => span.HasValue;

        private static DateTime GetDateTimeOrDefaultAlt(ref DateTime? time) => time.GetValueOrDefault();

        /// <summary>
        /// Returns TimeSpan.Zero when the duration is empty. Adding that to a start time leaves the
        /// start time unchanged.
        /// </summary>
        private static TimeSpan GetTimeSpanOrDefault(ref TimeSpan? span) => span.GetValueOrDefault();

        /// <summary>
        /// Used where an end time is formed as start plus duration. With a start of 09:15 and a
        /// duration of 0:45 the sum is 10:00.
        /// </summary>
        private static DateTime AddTimeSpanAlt(DateTime time, TimeSpan span) => time + span;

        private static object WrapEndTime(DateTime time) => new DateTime?[1]
        {
      new DateTime?(time)
        };

        private static DateTime? GetEndTime(SubSequence subSequence)
        {
            return subSequence.endTime;
        }

        private static string FormatEndTime(
          DateTime? time)
        {
            return Telnenor.Sequences.Sequence.DayOffsetAndTime(time);
        }

        private static unsafe void InitEndTimeAccessors()
        {
            endTimeAccessors = new nint[2];
            // Slot 0 reads endTime and slot 1 formats it through DayOffsetAndTime.
            endTimeAccessors[0] = (nint)(delegate*<SubSequence, DateTime?>)&GetEndTime;
            endTimeAccessors[1] = (nint)(delegate*<DateTime?, string>)&FormatEndTime;
        }

        private static unsafe void InitDefaultConstructorAccessors()
        {
            defaultConstructorAccessors = new nint[1];
            // Slot 0 holds the base step of the parameterless constructor, typed to take the
            // instance as object.
            defaultConstructorAccessors[0] = (nint)(delegate*<object, void>)&DefaultConstructorBaseStep;
        }

        private static object WrapInt(int value) => new int?[1]
        {
      new int?(value)
        };

        /// <summary>
        /// Assigns seqId on the given instance. Passing null clears it.
        /// </summary>
        private static void SetSeqId(SubSequence subSequence, int? value) => subSequence.seqId = value;

        private static unsafe void InitIdConstructorAccessors()
        {
            // Three slots used in order: the base step, then wrapping an int into a one-element
            // int? array, then assigning seqId.
            idConstructorAccessors = new nint[3];
            idConstructorAccessors[0] = (nint)(delegate*<object, void>)&IdConstructorBaseStep;
            idConstructorAccessors[1] = (nint)(delegate*<int, object>)&WrapInt;
            idConstructorAccessors[2] = (nint)(delegate*<SubSequence, int?, void>)&SetSeqId;
        }

        private static object WrapIntAlt(int value) => new int?[1]
        {
      new int?(value)
        };

        private static void SetSeqIdAlt(SubSequence subSequence, int? value) => subSequence.seqId = value;

        private static object WrapDateTimeForEndTimePrev(DateTime time) => new DateTime?[1]
        {
      new DateTime?(time)
        };

        private static void SetEndTimePrevAlt(SubSequence subSequence, DateTime? value) => subSequence.endTimePrev = value;

        private static void SetOffset(
          SubSequence subSequence,
          string value)
        {
            subSequence.offset = value;
        }

        private static unsafe void InitValuesConstructorAccessors()
        {
            // Six slots in sequence: the base step, wrapping an int, setting seqId, wrapping a
            // DateTime, setting endTimePrev, and setting offset. Each wrap slot produces the
            // one-element array form of the value that the next setter slot assigns.
            valuesConstructorAccessors = new nint[6];
            valuesConstructorAccessors[0] = (nint)(delegate*<object, void>)&ValuesConstructorBaseStep;
            valuesConstructorAccessors[1] = (nint)(delegate*<int, object>)&WrapIntAlt;
            valuesConstructorAccessors[2] = (nint)(delegate*<SubSequence, int?, void>)&SetSeqIdAlt;
            valuesConstructorAccessors[3] = (nint)(delegate*<DateTime, object>)&WrapDateTimeForEndTimePrev;
            valuesConstructorAccessors[4] = (nint)(delegate*<SubSequence, DateTime?, void>)&SetEndTimePrevAlt;
            valuesConstructorAccessors[5] = (nint)(delegate*<SubSequence, string, void>)&SetOffset;
        }

        /// <summary>
        /// Reads the non-nullable id of a Sequence. An id can be compared with the nullable gp only
        /// after checking HasInt.
        /// </summary>
        private static int GetSequenceId(Telnenor.Sequences.Sequence sequence) => sequence.id;

        private static int? GetGpAlt(SubSequence subSequence)
        {
            return subSequence.gp;
        }

        /// <summary>
        /// Returns 0 when empty, so an unset value cannot be told apart from a real 0 without
        /// HasInt.
        /// </summary>
        private static int GetIntOrDefault(ref int? value) => value.GetValueOrDefault();

        private static bool HasInt(ref int? value) => value.HasValue;
    }
}
