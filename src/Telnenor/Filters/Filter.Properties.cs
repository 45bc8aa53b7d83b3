namespace Telnenor.Filters;

partial class Filter
{
    internal int id { get => GetId(this); set => idValue = value; }

    internal string name { get => GetName(this); set => nameValue = value; }

    internal int? position { get => GetPosition(this); set => positionValue = value; }

    /// <summary>
    /// sig_ArrayFactory: the base-constructor step.
    /// </summary>
    internal Filter() => DefaultConstructorBaseStep(this);

    /// <summary>
    /// sig_Setters: the base-constructor step, then id, name and position.
    /// </summary>
    internal Filter(int id, string name, int position)
    {
        ValueConstructorBaseStep(this);
        SetId(this, id);
        SetName(this, name);
        SetPosition(this, position);
    }

    /// <summary>
    /// Base-constructor step; C# calls the base constructor itself, so there is nothing to do.
    /// </summary>
    private static void DefaultConstructorBaseStep(object instance) { }

    private static void ValueConstructorBaseStep(object instance) { }
}
