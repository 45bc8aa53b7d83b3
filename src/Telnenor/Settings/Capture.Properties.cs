namespace Telnenor.Settings;

partial class Capture
{
    internal int filterId { get => GetFilterIdField(this); set => fd = value; }

    /// <summary>
    /// The name of the filter of config.filters with this filterId; a new Filter's when none.
    /// </summary>
    internal string filterName => GetFilterName(FirstFilterForName(WhereFilterForName(GetFiltersForName(GetConfigForName()), filter => GetFilterId(filter) == GetCaptureFilterId(this)), NewFilterForName()));

    /// <summary>
    /// The position of the filter of config.filters with this filterId; a new Filter's when none.
    /// </summary>
    internal int? filterPos => GetFilterPosition(FirstFilterForPosition(WhereFilterForPosition(GetFiltersForPosition(GetConfigForPosition()), filter => GetFilterIdForPosition(filter) == GetCaptureFilterIdForPosition(this)), NewFilterForPosition()));

    internal int? filterOffsetId { get => GetFilterOffsetIdField(this); set => fe = value; }

    /// <summary>
    /// The offset of config.filterOffsets with this filterOffsetId; a new FilterOffset's when none.
    /// </summary>
    internal int? filterOffset => GetOffsetValue(FirstFilterOffset(WhereFilterOffset(GetFilterOffsets(GetConfigForOffset()), offsetEntry => GetFilterOffsetId(offsetEntry) == GetCaptureFilterOffsetId(this)), NewFilterOffset()));

    internal int frames { get => GetFramesField(this); set => ff = value; }

    internal int? exposure { get => GetExposureField(this); set => fg = value; }

    internal int? gain { get => GetGainField(this); set => fh = value; }

    internal bool pauseBefore { get => GetPauseBeforeField(this); set => fi = value; }

    internal bool pauseAfter { get => GetPauseAfterField(this); set => fj = value; }

    /// <summary>
    /// callbacks: the base-constructor step.
    /// </summary>
    internal Capture() => CallBaseConstructor(this);

    /// <summary>
    /// setters: the base-constructor step, then each value in turn.
    /// </summary>
    internal Capture(int filterId, int frames, int exposure, int gain, bool pauseBefore, bool pauseAfter)
    {
        CallBaseConstructorWithValues(this);
        SetFilterId(this, filterId);
        SetFrames(this, frames);
        SetExposure(this, exposure);
        SetGain(this, gain);
        SetPauseBefore(this, pauseBefore);
        SetPauseAfter(this, pauseAfter);
    }

    /// <summary>
    /// Base-constructor step; C# calls the base constructor itself, so there is nothing to do.
    /// </summary>
    static void CallBaseConstructor(object instance) { }

    static void CallBaseConstructorWithValues(object instance) { }

    static unsafe void InitFilterPosTextHelpers()
    {
        filterPosTextHelpers = new nint[] {
        (nint)(delegate*<Capture, int?>)&GetFilterPos, (nint)(delegate*<ref int?, bool>)&HasPositionValue, (nint)(delegate*<object, string>)&ObjectToText, (nint)(delegate*<string, string, string>)&JoinText, (nint)(delegate*<object, string>)&ObjectToTextSecond, (nint)(delegate*<string, string, string>)&JoinTextSecond };
    }

    static unsafe void InitFilterOffsetIdMatch()
    {
        filterOffsetIdMatch = new nint[] {
        (nint)(delegate*<Sequences.FilterOffset, int?>)&GetFilterOffsetId, (nint)(delegate*<Capture, int?>)&GetCaptureFilterOffsetId, (nint)(delegate*<ref int?, int>)&OffsetIdValueOrDefault, (nint)(delegate*<ref int?, int>)&CaptureOffsetIdValueOrDefault, (nint)(delegate*<ref int?, bool>)&OffsetIdIsSet, (nint)(delegate*<ref int?, bool>)&CaptureOffsetIdIsSet };
    }
}
