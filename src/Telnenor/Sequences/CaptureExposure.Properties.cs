namespace Telnenor.Sequences;

partial class CaptureExposure
{
    internal int? exposure { get => GetExposureField(this); set => fn = value; }

    /// <summary>
    /// The callbacks table: the base-constructor step.
    /// </summary>
    internal CaptureExposure() => DefaultConstructorBaseStep(this);

    /// <summary>
    /// The setters table: the base-constructor step, then the exposure.
    /// </summary>
    internal CaptureExposure(int exposure)
    {
        ValueConstructorBaseStep(this);
        SetExposure(this, exposure);
    }

    /// <summary>
    /// Base-constructor step; C# calls the base constructor itself, so there is nothing to do.
    /// </summary>
    static void DefaultConstructorBaseStep(object instance) { }

    static void ValueConstructorBaseStep(object instance) { }
}
