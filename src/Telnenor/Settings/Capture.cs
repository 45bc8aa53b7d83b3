/*
 * Gives Capture static tables of unmanaged function pointers, filled once by the static
 * constructor, that read its private fields, set its members, build int lists and look up entries
 * in the current config. Three lookup tables hold the same seven-step chain: take Current.config,
 * take its filters or filterOffsets, wrap a pointer predicate in a Func, filter with Where, build
 * a fresh fallback, take the first match or the fallback, and read one member from it. Every
 * pointer is stored as an untyped nint, so a slot's index and the cast that stored it are the only
 * record of its signature.
 */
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
        /// Newtonsoft.Json reads and writes fd through fj by these names because
        /// MemberSerialization.Fields includes private fields, so renaming any of them changes the
        /// JSON format; each has exactly one getter below.
        /// </summary>
        int fd;

        int? fe;

        int ff;

        int? fg;

        int? fh;

        bool fi;

        bool fj;

        static nint[] listHelpers;

        static nint[] filterIdFieldGetters;

        static nint[] filterNameLookup;

        static nint[] filterPositionLookup;

        /// <summary>
        /// Static, so one value is shared by every Capture instance rather than kept per capture.
        /// </summary>
        static int? storedFilterPos;

        static nint[] filterPosTextHelpers;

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

        static nint[] filterIdMatchForPosition;

        /// <summary>
        /// Static like storedFilterPos, so a single value is shared by all Capture instances.
        /// </summary>
        static int? storedFilterOffsetId;

        static nint[] filterOffsetIdMatch;

        /// <summary>
        /// Each call returns a new empty list, so no two callers share one through this method.
        /// </summary>
        static List<int> NewIntList()
        => new List<int>();

        /// <summary>
        /// Appends without any check, so duplicate values are kept in order; a null list throws
        /// NullReferenceException.
        /// </summary>
        static void AddToIntList(List<int> list, int value)
        => list.Add(value);

        /// <summary>
        /// Each Init method fills its own table and none reads another, so the call order only
        /// matters for InitFilterOffsetIdMatch and InitFilterPosTextHelpers,
        /// whose bodies are not in this file.
        /// </summary>
        static
        Capture()
        {
            // If any Init call throws, the type initializer fails and every later use of Capture
            // throws TypeInitializationException.
            InitFilterOffsetIdMatch();
            InitFilterIdMatchForPosition();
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
            InitFilterPosTextHelpers();
            InitFilterPositionLookup();
            InitFilterNameLookup();
            InitFilterIdFieldGetters();
            InitListHelpers();
        }

        static
        unsafe
        void
        InitListHelpers()
        {
            // Slot 0 takes no arguments and returns a new List<int>; slot 1 takes such a list and
            // an int, so a list from slot 0 fits slot 1's first argument.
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
        /// Reads fd directly, not the filterId member that SetFilterId writes and
        /// GetCaptureFilterId reads.
        /// </summary>
        static
        int
        GetFilterIdField(Capture capture)
        =>
        capture.fd;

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

        static
        Config
        GetConfigForName()
        =>
        Current.config;

        static
        System.ComponentModel.BindingList<
        Filters.Filter>
        GetFiltersForName(Config config)
        =>
        config
        .filters;

        /// <summary>
        /// Captures state and predicateFunction in a closure; each call casts the pointer back to
        /// delegate*&lt;object, Filter, bool&gt; and passes state first, so predicateFunction must
        /// point to a static method with exactly that signature.
        /// </summary>
        static
        unsafe
        Func<
        Filters.Filter,
        bool>
        MakeNamePredicate(
        object state,
        nint predicateFunction)
        =>
        filter => ((delegate*<object, Filters.Filter, bool>)predicateFunction)(state, filter);

        /// <summary>
        /// Where is deferred: the predicate runs only when the result is enumerated, and under
        /// FirstOrDefault only up to the first filter that passes.
        /// </summary>
        static
        IEnumerable<
        Filters.Filter>
        WhereFilterForName(
        IEnumerable<
        Filters.Filter>
        filters,
        Func<
        Filters.Filter,
        bool>
        predicate)
        =>
        filters.Where(
        predicate);

        /// <summary>
        /// Builds the fallback for FirstFilterForName; since a fallback is an argument, it has to
        /// exist before the search, even when a match is then found.
        /// </summary>
        static
        Filters.Filter
        NewFilterForName()
        =>
        new
        Filters.Filter();

        /// <summary>
        /// Returns the first match, so if several filters share the key, the earliest one in config
        /// order wins; with none it returns fallback.
        /// </summary>
        static
        Filters.Filter
        FirstFilterForName(
        IEnumerable<
        Filters.Filter>
        filters,
        Filters.Filter
        fallback)
        =>
        filters
        .FirstOrDefault(
        fallback);

        /// <summary>
        /// On no match this reads the name of a freshly constructed Filter, not of any filter in
        /// the config; a null filter throws NullReferenceException.
        /// </summary>
        static
        string
        GetFilterName(Filters.Filter filter)
        =>
        filter
        .name;

        static
        unsafe
        void
        InitFilterNameLookup()
        {
            // Slots 0 to 6 follow the lookup chain in order: config, its filters, predicate
            // builder, Where, fallback builder, FirstOrDefault, name reader. With filters A then B
            // and only B passing the predicate, the chain ends with B's name.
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
        GetFiltersForPosition(Config config)
        =>
        config
        .filters;

        static
        unsafe
        Func<
        Filters.Filter,
        bool>
        MakePositionPredicate(
        object state,
        nint predicateFunction)
        =>
        filter => ((delegate*<object, Filters.Filter, bool>)predicateFunction)(state, filter);

        static
        IEnumerable<
        Filters.Filter>
        WhereFilterForPosition(
        IEnumerable<
        Filters.Filter>
        filters,
        Func<
        Filters.Filter,
        bool>
        predicate)
        =>
        filters.Where(
        predicate);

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
        filters,
        Filters.Filter
        fallback)
        =>
        filters
        .FirstOrDefault(
        fallback);

        static
        int?
        GetFilterPosition(Filters.Filter filter)
        =>
        filter
        .position;

        static
        unsafe
        void
        InitFilterPositionLookup()
        {
            // Same seven slots as filterNameLookup, built from separate copies of each step, but
            // the last slot reads position, an int?, so even a matching filter can yield null.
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

        /// <summary>
        /// Reads the filterPos member, an int?, not any of the fd to fj fields; null is returned as
        /// is.
        /// </summary>
        static
        int?
        GetFilterPos(Capture capture)
        =>
        capture
        .filterPos;

        /// <summary>
        /// Takes the nullable by ref, so the int? is not copied; 0 counts as a value and only null
        /// gives false.
        /// </summary>
        static
        bool
        HasPositionValue(ref int? position)
        =>
        position
        .HasValue;

        /// <summary>
        /// Throws NullReferenceException when value is null.
        /// </summary>
        static
        string
        ObjectToText(object value)
        =>
        value
        .ToString();

        /// <summary>
        /// Plain string concatenation, where a null side counts as empty: JoinText(null, "3")
        /// returns "3".
        /// </summary>
        static
        string
        JoinText(string left, string right)
        =>
        left
        +
        right;

        /// <summary>
        /// Identical to ObjectToText, including the NullReferenceException on a null value.
        /// </summary>
        static
        string
        ObjectToTextSecond(object value)
        =>
        value
        .ToString();

        /// <summary>
        /// Identical to JoinText, with the same treatment of null.
        /// </summary>
        static
        string
        JoinTextSecond(string left, string right)
        =>
        left
        +
        right;

        /// <summary>
        /// Reads fe, which is separate from the filterOffsetId member read by
        /// GetCaptureFilterOffsetId.
        /// </summary>
        static
        int?
        GetFilterOffsetIdField(Capture capture)
        =>
        capture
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
        /// Reads filterOffsets rather than filters, so offset lookups search only FilterOffset
        /// entries.
        /// </summary>
        static
        System.ComponentModel.BindingList<
        Sequences.FilterOffset>
        GetFilterOffsets(Config config)
        =>
        config
        .filterOffsets;

        /// <summary>
        /// Same closure as MakeNamePredicate for FilterOffset: predicateFunction must have the
        /// signature delegate*&lt;object, FilterOffset, bool&gt;, and state is passed to it with
        /// each entry.
        /// </summary>
        static
        unsafe
        Func<
        Sequences.FilterOffset,
        bool>
        MakeOffsetPredicate(
        object state,
        nint predicateFunction)
        =>
        offsetEntry => ((delegate*<object, Sequences.FilterOffset, bool>)predicateFunction)(state, offsetEntry);

        static
        IEnumerable<
        Sequences.FilterOffset>
        WhereFilterOffset(
        IEnumerable<
        Sequences.FilterOffset>
        offsets,
        Func<
        Sequences.FilterOffset,
        bool>
        predicate)
        =>
        offsets.Where(
        predicate);

        static
        Sequences.FilterOffset
        NewFilterOffset()
        =>
        new
        Sequences.FilterOffset();

        /// <summary>
        /// FirstOrDefault with a fallback returns the first entry that passes, or the fallback
        /// itself when offsets is empty or none pass.
        /// </summary>
        static
        Sequences.FilterOffset
        FirstFilterOffset(
        IEnumerable<
        Sequences.FilterOffset>
        offsets,
        Sequences.FilterOffset
        fallback)
        =>
        offsets
        .FirstOrDefault(
        fallback);

        static
        int?
        GetOffsetValue(Sequences.FilterOffset offsetEntry)
        =>
        offsetEntry
        .offset;

        static
        unsafe
        void
        InitFilterOffsetLookup()
        {
            // Seven slots in the same order as filterNameLookup, ending in FilterOffset.offset, an
            // int?: no match yields the offset of a freshly constructed FilterOffset, and a match
            // whose offset is unset yields null.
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
        GetFramesField(Capture capture)
        =>
        capture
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

        /// <summary>
        /// Reads fg; SetExposure writes the exposure member instead, so setting one does not change
        /// what this returns.
        /// </summary>
        static
        int?
        GetExposureField(Capture capture)
        =>
        capture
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
        GetGainField(Capture capture)
        =>
        capture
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

        /// <summary>
        /// fi and fj are plain bool, so unlike fe, fg and fh they have no unset state.
        /// </summary>
        static
        bool
        GetPauseBeforeField(Capture capture)
        =>
        capture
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
        GetPauseAfterField(Capture capture)
        =>
        capture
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
            // One slot, typed as taking object, so a caller must pass the instance as object after
            // casting the pointer back.
            callbacks
            =
            new nint [ 1 ] {
            (nint)
            (delegate*<
            object,
            void>)
            &CallBaseConstructor}
            ;
        }

        /// <summary>
        /// Writes the filterId member, which GetCaptureFilterId reads back; fd, read by
        /// GetFilterIdField, is not touched.
        /// </summary>
        static
        void
        SetFilterId(Capture capture, int value)
        =>
        capture
        .filterId
        =
        value;

        static
        void
        SetFrames(Capture capture, int value)
        =>
        capture
        .frames
        =
        value;

        /// <summary>
        /// Returns a one-element int?[] as object, not a boxed int?: WrapNullable(8) yields an
        /// array whose only element is 8.
        /// </summary>
        static
        object
        WrapNullable(int value)
        =>
        new int?[ 1 ] {
        value}
        ;

        static
        void
        SetExposure(Capture capture, int? value)
        =>
        capture
        .exposure
        =
        value;

        static
        void
        SetGain(Capture capture, int? value)
        =>
        capture
        .gain
        =
        value;

        static
        void
        SetPauseBefore(Capture capture, bool value)
        =>
        capture
        .pauseBefore
        =
        value;

        static
        void
        SetPauseAfter(Capture capture, bool value)
        =>
        capture
        .pauseAfter
        =
        value;

        static
        unsafe
        void
        InitSetters()
        {
            // Slot order: 0 base step on object, 1 SetFilterId, 2 SetFrames, 3 WrapNullable, 4
            // SetExposure, 5 SetGain, 6 SetPauseBefore, 7 SetPauseAfter; inserting or removing an
            // entry shifts the index of every later one.
            setters
            =
            new nint [ 8 ] {
            (nint)
            (delegate*<
            object,
            void>)
            &CallBaseConstructorWithValues,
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

        static
        int
        GetFilterId(Filters.Filter filter)
        =>
        filter
        .id;

        static
        int
        GetCaptureFilterId(Capture capture)
        =>
        capture
        .filterId;

        static
        unsafe
        void
        InitFilterIdMatch()
        {
            // Slot 0 reads Filter.id and slot 1 reads Capture.filterId, both plain int, so
            // comparing them needs no null handling: with filterId 3, only a filter whose id is 3
            // gives equal values.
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
        GetFilterIdForPosition(Filters.Filter filter)
        =>
        filter
        .id;

        static
        int
        GetCaptureFilterIdForPosition(Capture capture)
        =>
        capture
        .filterId;

        static
        unsafe
        void
        InitFilterIdMatchForPosition()
        {
            // Holds the same pair of reads as filterIdMatch, through separate methods in a
            // separate table.
            filterIdMatchForPosition
            =
            new nint [ 2 ] {
            (nint)
            (delegate*<
            Filters.Filter,
            int>)
            &GetFilterIdForPosition,
            (nint)
            (delegate*<
            Capture,
            int>)
            &GetCaptureFilterIdForPosition}
            ;
        }

        /// <summary>
        /// Both this and GetCaptureFilterOffsetId return int?, so unlike the filter id pair either
        /// side of an offset id comparison can be null.
        /// </summary>
        static
        int?
        GetFilterOffsetId(
        Sequences.FilterOffset offsetEntry)
        =>
        offsetEntry
        .id;

        static
        int?
        GetCaptureFilterOffsetId(Capture capture)
        =>
        capture
        .filterOffsetId;

        /// <summary>
        /// Maps null to 0 and any set value to itself: null gives 0 and 7 gives 7, so once both
        /// sides pass through here an unset id equals an id of 0.
        /// </summary>
        static
        int
        OffsetIdValueOrDefault(ref int? offsetId)
        =>
        offsetId
        .GetValueOrDefault();

        /// <summary>
        /// Identical to OffsetIdValueOrDefault, so null also becomes 0 here.
        /// </summary>
        static
        int
        CaptureOffsetIdValueOrDefault(ref int? offsetId)
        =>
        offsetId
        .GetValueOrDefault();

        /// <summary>
        /// Use this before OffsetIdValueOrDefault when 0 and unset must be told apart.
        /// </summary>
        static
        bool
        OffsetIdIsSet(ref int? offsetId)
        =>
        offsetId
        .HasValue;

        /// <summary>
        /// Identical to OffsetIdIsSet: 0 gives true and null gives false.
        /// </summary>
        static
        bool
        CaptureOffsetIdIsSet(ref int? offsetId)
        =>
        offsetId
        .HasValue;
    }
}
