using Newtonsoft.Json;

namespace Telnenor.Sequences;

/// <summary>
/// A switch of a sequence takes its name, begin/end, state value, wait and lock from its
/// definition in config.switches (lookupSwitch), unless it is a definition itself.
/// </summary>
partial class Switch
{
    [JsonProperty]
    internal int id { get => GetIdField(this); set => idField = value; }

    [JsonProperty]
    internal bool definition { get => GetDefinitionField(this); set => definitionField = value; }

    /// <summary>
    /// The switch of config.switches with this id; when there is none, a new Switch that is its own
    /// definition, so its empty values end the lookup.
    /// </summary>
    internal Switch lookupSwitch => FirstOrDefaultSwitch(WhereSwitches(GetSwitches(GetConfig()), entry => GetId(entry) == GetSortId(this))) ?? CreateSwitch();

    [JsonProperty]
    internal string name
    {
        get => !GetDefinitionForName(this) ? GetName(GetLookupSwitchForName(this)) : GetNameField(this);
        set => nameField = value;
    }

    [JsonProperty]
    internal string beginOrEnd
    {
        get => !GetDefinitionForBeginOrEnd(this) ? GetBeginOrEnd(GetLookupSwitchForBeginOrEnd(this)) : GetBeginOrEndField(this);
        set => beginOrEndField = value;
    }

    [JsonProperty]
    internal float stateValue
    {
        get => !GetDefinitionForStateValue(this) ? GetStateValue(GetLookupSwitchForStateValue(this)) : GetStateValueField(this);
        set => stateValueField = value;
    }

    [JsonProperty]
    internal int wait
    {
        get => !GetDefinitionForWait(this) ? GetWait(GetLookupSwitchForWait(this)) : GetWaitField(this);
        set => waitField = value;
    }

    [JsonProperty]
    internal bool systemLocked
    {
        get => !GetDefinitionForSystemLocked(this) ? GetSystemLocked(GetLookupSwitchForSystemLocked(this)) : GetSystemLockedField(this);
        set => systemLockedField = value;
    }

    internal bool isNotShutDownPC => StringsDiffer(GetNameForShutDownCheck(this), GetShutDownPC());

    /// <summary>
    /// The name, the state value and the wait, as one text.
    /// </summary>
    internal string nameValueSort
    {
        get
        {
            float value = GetStateValueForSort(this);
            int wait = GetWaitForSort(this);
            return ConcatTwo(ConcatFour(GetNameForSort(this), " ", FloatToString(ref value), " "), WaitToString(ref wait));
        }
        set => nameValueSortField = value;
    }

    internal Switch()
    {
    }

    /// <summary>
    /// nameSetterTable: the base-constructor step, then name and begin/end.
    /// </summary>
    internal Switch(string name, string beginOrEnd)
    {
        NameConstructorBaseStep(this);
        SetName(this, name);
        SetBeginOrEnd(this, beginOrEnd);
    }

    /// <summary>
    /// setterTable: the base-constructor step, then each value in turn.
    /// </summary>
    internal Switch(int id, bool definition, string name, string beginOrEnd, float stateValue, int wait, bool systemLocked)
    {
        ValuesConstructorBaseStep(this);
        SetId(this, id);
        SetDefinition(this, definition);
        AssignName(this, name);
        AssignBeginOrEnd(this, beginOrEnd);
        SetStateValue(this, stateValue);
        SetWait(this, wait);
        SetSystemLocked(this, systemLocked);
        SetNameValueSort(this, GetNameValueSort(this));
    }

    /// <summary>
    /// Base-constructor step; C# calls the base constructor itself, so there is nothing to do.
    /// </summary>
    static void NameConstructorBaseStep(object instance) { }

    static void ValuesConstructorBaseStep(object instance) { }

    static unsafe void InitDecimalTable()
    {
        decimalTable = new nint[] {
        (nint)(delegate*<Switch, float>)(&GetStateValueForDecimal), (nint)(delegate*<float, decimal>)(&FloatToDecimal), (nint)(delegate*<int, decimal>)(&IntToDecimal), (nint)(delegate*<decimal, decimal, decimal>)(&SubtractDecimals) };
    }

    static unsafe void InitNotShutDownTable()
    {
        notShutDownTable = new nint[] {
        (nint)(delegate*<Switch, string>)(&GetNameForShutDownCheck), (nint)(delegate*<string>)(&GetShutDownPC), (nint)(delegate*<string, string, bool>)(&StringsDiffer) };
    }

    static unsafe void InitNameValueSortTable()
    {
        nameValueSortTable = new nint[] {
        (nint)(delegate*<Switch, string>)(&GetBeginOrEndForSort), (nint)(delegate*<string, int, char>)(&GetCharAt), (nint)(delegate*<ref char, string>)(&CharToString), (nint)(delegate*<ref int, string>)(&IntToString), (nint)(delegate*<string, int, char>)(&GetCharAtAgain), (nint)(delegate*<string, int, char, string>)(&PadLeft), (nint)(delegate*<ref decimal, string>)(&DecimalToString), (nint)(delegate*<string, int, char, string>)(&PadRight), (nint)(delegate*<string[], string>)(&ConcatParts),
        (nint)(delegate*<Switch, string>)(&GetNameForSort), (nint)(delegate*<Switch, float>)(&GetStateValueForSort), (nint)(delegate*<ref float, string>)(&FloatToString), (nint)(delegate*<string, string, string, string, string>)(&ConcatFour), (nint)(delegate*<Switch, int>)(&GetWaitForSort), (nint)(delegate*<ref int, string>)(&WaitToString), (nint)(delegate*<string, string, string>)(&ConcatTwo) };
    }
}
