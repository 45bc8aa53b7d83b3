using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Telnenor.FormKDAddCustom;
using Telnenor.Filters;
using static Telnenor.FormKDAddCustom.Globals;

namespace Telnenor.Settings
{
    [JsonObject(MemberSerialization.Fields)]
    partial class Capture
    {
        /// <summary>
        /// Serialized backing field for the step's filter id; MemberSerialization.Fields makes
        /// Json.NET read and write this field directly, so renaming it changes the stored JSON key.
        /// </summary>
        int fd;

        /// <summary>
        /// Nullable backing field for the filter offset id; null means no offset entry is chosen
        /// for this step.
        /// </summary>
        int? fe;

        /// <summary>
        /// Backing field for the frame count, read through framesFieldGetters.
        /// </summary>
        int ff;

        /// <summary>
        /// Nullable exposure for this step; null is kept distinct from zero.
        /// </summary>
        int? fg;

        /// <summary>
        /// Nullable gain for this step; null is kept distinct from zero.
        /// </summary>
        int? fh;

        /// <summary>
        /// Pause-before flag, read through pauseBeforeFieldGetters.
        /// </summary>
        bool fi;

        /// <summary>
        /// Pause-after flag, read through pauseAfterFieldGetters.
        /// </summary>
        bool fj;

        static nint[] listHelpers;

        static nint[] filterIdFieldGetters;

        static nint[] filterNameLookup;

        static nint[] filterPositionLookup;

        /// <summary>
        /// Static, so any value here is shared by every Capture instance rather than held per step.
        /// </summary>
        static int? cachedValue;

        static nint[] pendingTable;

        static nint[] filterOffsetIdFieldGetters;

        static nint[] filterOffsetLookup;

        static nint[] framesFieldGetters;

        static nint[] exposureFieldGetters;

        static nint[] gainFieldGetters;

        static nint[] pauseBeforeFieldGetters;

        static nint[] pauseAfterFieldGetters;

        static nint[] callbacks;

        static nint[] setters;

        static nint[] filterIdMatch;

        static nint[] filterIdMatchAlt;

        static int? cachedValueAlt;

        static nint[] pendingTableAlt;

        /// <summary>
        /// Helper stored as a raw function pointer in listHelpers so callers can build a
        /// List&lt;int&gt; without naming the method.
        /// </summary>
        static List<int> NewIntList()
        => new List<int>();

        static void AddToIntList(List<int> c, int e)
        => c.Add(e);

        /// <summary>
        /// Each Init method fills its own table and none reads another, so the call order only
        /// matters for TimeZoneUrtSystem and AllocateBufferFreeListEmptyGetConfigurationBytes,
        /// whose bodies are not in this file.
        /// </summary>
        static
        Capture()
        {
            TimeZoneUrtSystem();
            InitFilterIdMatchAlt();
            InitFilterIdMatch();
            InitSetters();
            InitCallbacks();
            InitPauseAfterFieldGetters();
            InitPauseBeforeFieldGetters();
            InitGainFieldGetters();
            InitExposureFieldGetters();
            InitFramesFieldGetters();
            InitFilterOffsetLookup();
            InitFilterOffsetIdFieldGetters();
            AllocateBufferFreeListEmptyGetConfigurationBytes();
            InitFilterPositionLookup();
            InitFilterNameLookup();
            InitFilterIdFieldGetters();
            InitListHelpers();
        }

        /// <summary>
        /// Slot 0 creates an empty List&lt;int&gt;, slot 1 appends one int; callers cast each slot
        /// back to the exact signature used here.
        /// </summary>
        static
        unsafe
        void
        InitListHelpers()
        {
            listHelpers
            =
            new nint [ 2 ] {
            (nint)
            (delegate*<
            List<int>>)
            &NewIntList,
            (nint)
            (delegate*<
            List<int>,
            int,
            void>)
            &AddToIntList}
            ;
        }

        /// <summary>
        /// Reads the raw field, not the filterId member used by the setters and the match tables.
        /// </summary>
        static
        int
        GetFilterIdField(Capture c)
        =>
        c.fd;

        static
        unsafe
        void
        InitFilterIdFieldGetters()
        {
            filterIdFieldGetters
            =
            new nint [ 1 ] {
            (nint)
            (delegate*<
            Capture,
            int>)
            &GetFilterIdField}
            ;
        }

        /// <summary>
        /// Reads the shared static config at call time, so a lookup sees whatever configuration is
        /// current then, not a copy taken at startup.
        /// </summary>
        static
        Config
        GetConfigForName()
        =>
        Current.config;

        static
        System.ComponentModel.BindingList<
        Filters.Filter>
        GetFiltersForName(Config c)
        =>
        c
        .filters;

        /// <summary>
        /// Wraps a raw function pointer as a Func so it can be passed to LINQ Where; the pointer
        /// must really have the (object, Filter) -&gt; bool signature or the call is undefined.
        /// </summary>
        static
        unsafe
        Func<
        Filters.Filter,
        bool>
        MakeNamePredicate(
        object c,
        nint e)
        =>
        f => ((delegate*<object, Filters.Filter, bool>)e)(c, f);

        static
        IEnumerable<
        Filters.Filter>
        WhereFilterForName(
        IEnumerable<
        Filters.Filter>
        c,
        Func<
        Filters.Filter,
        bool>
        e)
        =>
        c.Where(
        e);

        /// <summary>
        /// Supplies the default passed to FirstFilterForName, so a step with no matching filter
        /// gets a new Filter rather than null.
        /// </summary>
        static
        Filters.Filter
        NewFilterForName()
        =>
        new
        Filters.Filter();

        /// <summary>
        /// Returns the first match, so if several filters share the key, the earliest one in config
        /// order wins; with none it returns e.
        /// </summary>
        static
        Filters.Filter
        FirstFilterForName(
        IEnumerable<
        Filters.Filter>
        c,
        Filters.Filter
        e)
        =>
        c
        .FirstOrDefault(
        e);

        static
        string
        GetFilterName(Filters.Filter c)
        =>
        c
        .name;

        /// <summary>
        /// Seven steps in pipeline order: get config, take its filters, build the predicate,
        /// filter, make the fallback, take the first, read its name. Callers index by position, so
        /// reordering breaks them.
        /// </summary>
        static
        unsafe
        void
        InitFilterNameLookup()
        {
            filterNameLookup
            =
            new nint [ 7 ] {
            (nint)
            (delegate*<
            Config>)
            &GetConfigForName,
            (nint)
            (delegate*<
            Config,
            System.ComponentModel.BindingList<
            Filters.Filter>>)
            &GetFiltersForName,
            (nint)
            (delegate*<
            object,
            nint,
            Func<
            Filters.Filter,
            bool>>)
            &MakeNamePredicate,
            (nint)
            (delegate*<
            IEnumerable<
            Filters.Filter>,
            Func<
            Filters.Filter,
            bool>,
            IEnumerable<
            Filters.Filter>>)
            &WhereFilterForName,
            (nint)
            (delegate*<
            Filters.Filter>)
            &NewFilterForName,
            (nint)
            (delegate*<
            IEnumerable<
            Filters.Filter>,
            Filters.Filter,
            Filters.Filter>)
            &FirstFilterForName,
            (nint)
            (delegate*<
            Filters.Filter,
            string>)
            &GetFilterName}
            ;
        }

        static
        Config
        GetConfigForPosition()
        =>
        Current.config;

        static
        System.ComponentModel.BindingList<
        Filters.Filter>
        GetFiltersForPosition(Config c)
        =>
        c
        .filters;

        static
        unsafe
        Func<
        Filters.Filter,
        bool>
        MakePositionPredicate(
        object c,
        nint e)
        =>
        f => ((delegate*<object, Filters.Filter, bool>)e)(c, f);

        static
        IEnumerable<
        Filters.Filter>
        WhereFilterForPosition(
        IEnumerable<
        Filters.Filter>
        c,
        Func<
        Filters.Filter,
        bool>
        e)
        =>
        c.Where(
        e);

        static
        Filters.Filter
        NewFilterForPosition()
        =>
        new
        Filters.Filter();

        static
        Filters.Filter
        FirstFilterForPosition(
        IEnumerable<
        Filters.Filter>
        c,
        Filters.Filter
        e)
        =>
        c
        .FirstOrDefault(
        e);

        /// <summary>
        /// Position is nullable, so a filter found in config may still report no position.
        /// </summary>
        static
        int?
        GetFilterPosition(Filters.Filter c)
        =>
        c
        .position;

        /// <summary>
        /// Same seven-step layout as filterNameLookup, ending in the position instead of the name.
        /// </summary>
        static
        unsafe
        void
        InitFilterPositionLookup()
        {
            filterPositionLookup
            =
            new nint [ 7 ] {
            (nint)
            (delegate*<
            Config>)
            &GetConfigForPosition,
            (nint)
            (delegate*<
            Config,
            System.ComponentModel.BindingList<
            Filters.Filter>>)
            &GetFiltersForPosition,
            (nint)
            (delegate*<
            object,
            nint,
            Func<
            Filters.Filter,
            bool>>)
            &MakePositionPredicate,
            (nint)
            (delegate*<
            IEnumerable<
            Filters.Filter>,
            Func<
            Filters.Filter,
            bool>,
            IEnumerable<
            Filters.Filter>>)
            &WhereFilterForPosition,
            (nint)
            (delegate*<
            Filters.Filter>)
            &NewFilterForPosition,
            (nint)
            (delegate*<
            IEnumerable<
            Filters.Filter>,
            Filters.Filter,
            Filters.Filter>)
            &FirstFilterForPosition,
            (nint)
            (delegate*<
            Filters.Filter,
            int?>)
            &GetFilterPosition}
            ;
        }

        static
        int?
        GetFilterPos(Capture c)
        =>
        c
        .filterPos;

        /// <summary>
        /// Taken by ref so the nullable is read without being copied.
        /// </summary>
        static
        bool
        HasPositionValue(ref int? c)
        =>
        c
        .HasValue;

        /// <summary>
        /// Throws NullReferenceException when c is null.
        /// </summary>
        static
        string
        ObjectToText(object c)
        =>
        c
        .ToString();

        /// <summary>
        /// Plain string concatenation; a null operand is treated as an empty string.
        /// </summary>
        static
        string
        JoinText(string c, string e)
        =>
        c
        +
        e;

        static
        string
        ObjectToTextAlt(object c)
        =>
        c
        .ToString();

        static
        string
        JoinTextAlt(string c, string e)
        =>
        c
        +
        e;

        static
        int?
        GetFilterOffsetIdField(Capture c)
        =>
        c
        .fe;

        static
        unsafe
        void
        InitFilterOffsetIdFieldGetters()
        {
            filterOffsetIdFieldGetters
            =
            new nint [ 1 ] {
            (nint)
            (delegate*<
            Capture,
            int?>)
            &GetFilterOffsetIdField}
            ;
        }

        static
        Config
        GetConfigForOffset()
        =>
        Current.config;

        /// <summary>
        /// Offsets are listed separately from filters, so the step must hold its own offset id.
        /// </summary>
        static
        System.ComponentModel.BindingList<
        Sequences.FilterOffset>
        GetFilterOffsets(Config c)
        =>
        c
        .filterOffsets;

        static
        unsafe
        Func<
        Sequences.FilterOffset,
        bool>
        MakeOffsetPredicate(
        object c,
        nint e)
        =>
        f => ((delegate*<object, Sequences.FilterOffset, bool>)e)(c, f);

        static
        IEnumerable<
        Sequences.FilterOffset>
        WhereFilterOffset(
        IEnumerable<
        Sequences.FilterOffset>
        c,
        Func<
        Sequences.FilterOffset,
        bool>
        e)
        =>
        c.Where(
        e);

        static
        Sequences.FilterOffset
        NewFilterOffset()
        =>
        new
        Sequences.FilterOffset();

        static
        Sequences.FilterOffset
        FirstFilterOffset(
        IEnumerable<
        Sequences.FilterOffset>
        c,
        Sequences.FilterOffset
        e)
        =>
        c
        .FirstOrDefault(
        e);

        /// <summary>
        /// Null when the matched entry, or the fallback new FilterOffset, has no offset set.
        /// </summary>
        static
        int?
        GetOffsetValue(Sequences.FilterOffset c)
        =>
        c
        .offset;

        /// <summary>
        /// Same seven-step layout as the filter tables but over filterOffsets; the last slot
        /// returns the int? offset.
        /// </summary>
        static
        unsafe
        void
        InitFilterOffsetLookup()
        {
            filterOffsetLookup
            =
            new nint [ 7 ] {
            (nint)
            (delegate*<
            Config>)
            &GetConfigForOffset,
            (nint)
            (delegate*<
            Config,
            System.ComponentModel.BindingList<
            Sequences.FilterOffset>>)
            &GetFilterOffsets,
            (nint)
            (delegate*<
            object,
            nint,
            Func<
            Sequences.FilterOffset,
            bool>>)
            &MakeOffsetPredicate,
            (nint)
            (delegate*<
            IEnumerable<
            Sequences.FilterOffset>,
            Func<
            Sequences.FilterOffset,
            bool>,
            IEnumerable<
            Sequences.FilterOffset>>)
            &WhereFilterOffset,
            (nint)
            (delegate*<
            Sequences.FilterOffset>)
            &NewFilterOffset,
            (nint)
            (delegate*<
            IEnumerable<
            Sequences.FilterOffset>,
            Sequences.FilterOffset,
            Sequences.FilterOffset>)
            &FirstFilterOffset,
            (nint)
            (delegate*<
            Sequences.FilterOffset,
            int?>)
            &GetOffsetValue}
            ;
        }

        static
        int
        GetFramesField(Capture c)
        =>
        c
        .ff;

        static
        unsafe
        void
        InitFramesFieldGetters()
        {
            framesFieldGetters
            =
            new nint [ 1 ] {
            (nint)
            (delegate*<
            Capture,
            int>)
            &GetFramesField}
            ;
        }

        static
        int?
        GetExposureField(Capture c)
        =>
        c
        .fg;

        static
        unsafe
        void
        InitExposureFieldGetters()
        {
            exposureFieldGetters
            =
            new nint [ 1 ] {
            (nint)
            (delegate*<
            Capture,
            int?>)
            &GetExposureField}
            ;
        }

        static
        int?
        GetGainField(Capture c)
        =>
        c
        .fh;

        static
        unsafe
        void
        InitGainFieldGetters()
        {
            gainFieldGetters
            =
            new nint [ 1 ] {
            (nint)
            (delegate*<
            Capture,
            int?>)
            &GetGainField}
            ;
        }

        static
        bool
        GetPauseBeforeField(Capture c)
        =>
        c
        .fi;

        static
        unsafe
        void
        InitPauseBeforeFieldGetters()
        {
            pauseBeforeFieldGetters
            =
            new nint [ 1 ] {
            (nint)
            (delegate*<
            Capture,
            bool>)
            &GetPauseBeforeField}
            ;
        }

        static
        bool
        GetPauseAfterField(Capture c)
        =>
        c
        .fj;

        static
        unsafe
        void
        InitPauseAfterFieldGetters()
        {
            pauseAfterFieldGetters
            =
            new nint [ 1 ] {
            (nint)
            (delegate*<
            Capture,
            bool>)
            &GetPauseAfterField}
            ;
        }

        static
        unsafe
        void
        InitCallbacks()
        {
            callbacks
            =
            new nint [ 1 ] {
            (nint)
            (delegate*<
            object,
            void>)
            &MTANestedPrivate}
            ;
        }

        static
        void
        SetFilterId(Capture c, int e)
        =>
        c
        .filterId
        =
        e;

        static
        void
        SetFrames(Capture c, int e)
        =>
        c
        .frames
        =
        e;

        /// <summary>
        /// Boxes the value inside a one-element int?[] so it can travel as object; the receiver has
        /// to unwrap the array, not cast straight to int.
        /// </summary>
        static
        object
        WrapNullable(int c)
        =>
        new int?[ 1 ] {
        c}
        ;

        static
        void
        SetExposure(Capture c, int? e)
        =>
        c
        .exposure
        =
        e;

        static
        void
        SetGain(Capture c, int? e)
        =>
        c
        .gain
        =
        e;

        static
        void
        SetPauseBefore(Capture c, bool e)
        =>
        c
        .pauseBefore
        =
        e;

        static
        void
        SetPauseAfter(Capture c, bool e)
        =>
        c
        .pauseAfter
        =
        e;

        /// <summary>
        /// Slot order is fixed: 0 is the object callback, 1 to 2 the int setters, 3 the wrapper, 4
        /// to 5 the nullable setters, 6 to 7 the pause flags. Callers cast by index.
        /// </summary>
        static
        unsafe
        void
        InitSetters()
        {
            setters
            =
            new nint [ 8 ] {
            (nint)
            (delegate*<
            object,
            void>)
            &IDLFLAGFLCIDLastPrimitive,
            (nint)
            (delegate*<
            Capture,
            int,
            void>)
            &SetFilterId,
            (nint)
            (delegate*<
            Capture,
            int,
            void>)
            &SetFrames,
            (nint)
            (delegate*<
            int,
            object>)
            &WrapNullable,
            (nint)
            (delegate*<
            Capture,
            int?,
            void>)
            &SetExposure,
            (nint)
            (delegate*<
            Capture,
            int?,
            void>)
            &SetGain,
            (nint)
            (delegate*<
            Capture,
            bool,
            void>)
            &SetPauseBefore,
            (nint)
            (delegate*<
            Capture,
            bool,
            void>)
            &SetPauseAfter}
            ;
        }

        /// <summary>
        /// Filter.id is a plain int here, whereas FilterOffset.id is nullable.
        /// </summary>
        static
        int
        GetFilterId(Filters.Filter c)
        =>
        c
        .id;

        static
        int
        GetCaptureFilterId(Capture c)
        =>
        c
        .filterId;

        /// <summary>
        /// Pair used to compare a Filter's id with this step's filterId when matching a filter from
        /// config.
        /// </summary>
        static
        unsafe
        void
        InitFilterIdMatch()
        {
            filterIdMatch
            =
            new nint [ 2 ] {
            (nint)
            (delegate*<
            Filters.Filter,
            int>)
            &GetFilterId,
            (nint)
            (delegate*<
            Capture,
            int>)
            &GetCaptureFilterId}
            ;
        }

        static
        int
        GetFilterIdAlt(Filters.Filter c)
        =>
        c
        .id;

        static
        int
        GetCaptureFilterIdAlt(Capture c)
        =>
        c
        .filterId;

        static
        unsafe
        void
        InitFilterIdMatchAlt()
        {
            filterIdMatchAlt
            =
            new nint [ 2 ] {
            (nint)
            (delegate*<
            Filters.Filter,
            int>)
            &GetFilterIdAlt,
            (nint)
            (delegate*<
            Capture,
            int>)
            &GetCaptureFilterIdAlt}
            ;
        }

        /// <summary>
        /// Offset ids may be null, so matching one against a Capture has to handle a missing value
        /// on either side.
        /// </summary>
        static
        int?
        GetFilterOffsetId(
        Sequences.FilterOffset c)
        =>
        c
        .id;

        static
        int?
        GetCaptureFilterOffsetId(Capture c)
        =>
        c
        .filterOffsetId;

        /// <summary>
        /// Returns 0 for null, so an unset id and an id of 0 look the same after this call.
        /// </summary>
        static
        int
        ValueOrDefault(ref int? c)
        =>
        c
        .GetValueOrDefault();

        static
        int
        ValueOrDefaultAlt(ref int? c)
        =>
        c
        .GetValueOrDefault();

        /// <summary>
        /// Use this before ValueOrDefault when 0 and unset must be told apart.
        /// </summary>
        static
        bool
        IsSet(ref int? c)
        =>
        c
        .HasValue;

        static
        bool
        IsSetAlt(ref int? c)
        =>
        c
        .HasValue;
    }
}
