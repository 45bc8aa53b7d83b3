namespace Telnenor.Sequences;

partial class FilterOffset
{
    internal int? id { get => GetId(this); set => idValue = value; }

    internal int? offset { get => GetOffset(this); set => offsetValue = value; }

    internal string name { get => GetName(this); set => nameValue = value; }

    /// <summary>
    /// sig_Callback: the base-constructor step.
    /// </summary>
    internal FilterOffset() => DefaultConstructorBaseStep(this);

    /// <summary>
    /// sig_Setters: the base-constructor step, then id, offset and name.
    /// </summary>
    internal FilterOffset(int id, int offset, string name)
    {
        ValueConstructorBaseStep(this);
        SetId(this, id);
        SetOffset(this, offset);
        SetName(this, name);
    }

    /// <summary>
    /// Base-constructor step; C# calls the base constructor itself, so there is nothing to do.
    /// </summary>
    private static void DefaultConstructorBaseStep(object instance) { }

    private static void ValueConstructorBaseStep(object instance) { }
}
