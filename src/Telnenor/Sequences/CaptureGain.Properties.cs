namespace Telnenor.Sequences;

partial class CaptureGain
{
    internal int? gain { get => GetGainField(this); set => fo = value; }

    /// <summary>
    /// The callbacks table: the base-constructor step.
    /// </summary>
    internal CaptureGain() => EventMetadataInternalRM(this);

    /// <summary>
    /// The setters table: the base-constructor step, then the gain.
    /// </summary>
    internal CaptureGain(int gain)
    {
        TAIWANLUNISOLARsetCurrentDirectory(this);
        SetGain(this, gain);
    }

    /// <summary>
    /// Base-constructor step; C# calls the base constructor itself, so there is nothing to do.
    /// </summary>
    static void EventMetadataInternalRM(object c) { }

    static void TAIWANLUNISOLARsetCurrentDirectory(object c) { }
}
