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
    internal Switch lookupSwitch => FirstOrDefaultSwitch(WhereSwitches(GetSwitches(GetConfig()), s => GetId(s) == GetSortId(this))) ?? CreateSwitch();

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

    internal bool useExternalApplicationTrustList => GenericIdentityStrongNameHashSize(ListgetIsDS(this), getSecurityInfrastructureWorkItem());

    /// <summary>
    /// The name, the state value and the wait, as one text.
    /// </summary>
    internal string nameValueSort
    {
        get
        {
            float value = getSystemConfigurationFileTimeSpanStyles(this);
            int wait = ProtectedResourcesgetSecurityZone(this);
            return DefaultPortContainerID(HashValueAddOvfUn(getActivationTypeFileSecurityStateAccess(this), " ", ObfuscationAttributeThrowExceptionIfDisposedCancellationTokenSource(ref value), " "), PopDirectionalFormatActivityOptions(ref wait));
        }
        set => nameValueSortField = value;
    }

    internal Switch()
    {
    }

    /// <summary>
    /// getApplicationEvidencegetGeoId: the base-constructor step, then name and begin/end.
    /// </summary>
    internal Switch(string name, string beginOrEnd)
    {
        NestedFamANDAssemsetWindowHeight(this);
        SetName(this, name);
        SetBeginOrEnd(this, beginOrEnd);
    }

    /// <summary>
    /// EnsureCurrentThreadHasQueuePARAMDESC: the base-constructor step, then each value in turn.
    /// </summary>
    internal Switch(int id, bool definition, string name, string beginOrEnd, float stateValue, int wait, bool systemLocked)
    {
        GetSecurityDescriptorBinaryFormGetRuntimeMethods(this);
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
    static void NestedFamANDAssemsetWindowHeight(object c) { }

    static void GetSecurityDescriptorBinaryFormGetRuntimeMethods(object c) { }

    static unsafe void GetServiceUI()
    {
        getCustomAttributeTypeCLRSurrogateClassName = new nint[] {
        (nint)(delegate*<Switch, float>)(&InvalidOperationNoValuegetReturnXmlElementName), (nint)(delegate*<float, decimal>)(&GetApplicationPropertiesIIDIEnumSTOREASSEMBLYFILE), (nint)(delegate*<int, decimal>)(&SafeArrayAsSystemArrayObjectUrt), (nint)(delegate*<decimal, decimal, decimal>)(&getHostExecutionContextManagerAPPXFLAGSAPPXMASK) };
    }

    static unsafe void IsDSArgArrayPlusOffTooSmall()
    {
        LeftWindowsPowerUser = new nint[] {
        (nint)(delegate*<Switch, string>)(&ListgetIsDS), (nint)(delegate*<string>)(&getSecurityInfrastructureWorkItem), (nint)(delegate*<string, string, bool>)(&GenericIdentityStrongNameHashSize) };
    }

    static unsafe void getIsInitOnlygetPositionPointer()
    {
        IsNullReadOnlyArrayList = new nint[] {
        (nint)(delegate*<Switch, string>)(&ServerSecurityISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLY), (nint)(delegate*<string, int, char>)(&CurrentLeaseTimeCopyToAsyncInternald), (nint)(delegate*<ref char, string>)(&BgtSSerializable), (nint)(delegate*<ref int, string>)(&RSAEncryptionPaddingModeEqual), (nint)(delegate*<string, int, char>)(&BrtrueInternalArrayTypeE), (nint)(delegate*<string, int, char, string>)(&DefaultFiltersetTwoDigitYearMax), (nint)(delegate*<ref decimal, string>)(&LazyInitializerGetSerialNumber), (nint)(delegate*<string, int, char, string>)(&MessageSurrogateFilterCO), (nint)(delegate*<string[], string>)(&SetCheckSumIDefinitionAppId),
        (nint)(delegate*<Switch, string>)(&getActivationTypeFileSecurityStateAccess), (nint)(delegate*<Switch, float>)(&getSystemConfigurationFileTimeSpanStyles), (nint)(delegate*<ref float, string>)(&ObfuscationAttributeThrowExceptionIfDisposedCancellationTokenSource), (nint)(delegate*<string, string, string, string, string>)(&HashValueAddOvfUn), (nint)(delegate*<Switch, int>)(&ProtectedResourcesgetSecurityZone), (nint)(delegate*<ref int, string>)(&PopDirectionalFormatActivityOptions), (nint)(delegate*<string, string, string>)(&DefaultPortContainerID) };
    }
}
