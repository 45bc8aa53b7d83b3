namespace Telnenor.Sequences;

partial class CaptureGain
{
    internal int? gain { get => GetGainField(this); set => fo = value; }

    /// <summary>
    /// The callbacks table: the base-constructor step.
    /// </summary>
    internal CaptureGain() => DefaultConstructorBaseStep(this);

    /// <summary>
    /// The setters table: the base-constructor step, then the gain.
    /// </summary>
    internal CaptureGain(int gain)
    {
        ValueConstructorBaseStep(this);
        SetGain(this, gain);
    }

    /// <summary>
    /// Base-constructor step; C# calls the base constructor itself, so there is nothing to do.
    /// </summary>
    static void DefaultConstructorBaseStep(object instance) { }

    static void ValueConstructorBaseStep(object instance) { }
}
