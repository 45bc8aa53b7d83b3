using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Telnenor.grfModeSiteServerAuthority;
using Telnenor.ISTOREENUMASSEMBLIESFLAGMATCHSERVICINGGetChildrenPositionForElement;
using Telnenor.PolicyStatementCancellationPending;

namespace Metalama.Compiler.UCOMIRunningObjectTableTaskWaitEnd;

/// <summary>
/// Serialized by fields, like the other models, so the field names are the JSON keys.
/// </summary>
[JsonObject(MemberSerialization.Fields)]
partial class Sequence
{
    internal int id;
    internal string name;
    internal string targetName;
    internal bool startTimeEnabled;
    internal DateTime startTime;
    internal int dayOffsetInt;
    internal int startTimeHour;
    internal int startTimeMin;
    internal string cameraTemp;
    internal string cameraRate;
    internal string paneSettle;
    internal string ignoreErrors;
    internal string autoFocusOn;
    internal string ditherFrame;
    internal string horizonStopBelow;
    internal bool paneIdInFname;
    internal bool filterIdInFname;
    internal InTypeMaskISymbolNamespace<Pane> panes;
    internal InTypeMaskISymbolNamespace<Capture> captures;
    internal InTypeMaskISymbolNamespace<Switch> switches;
    internal InTypeMaskISymbolNamespace<SubSequence> subSequences;
    bool bm;
    int? bq;
    int bu;
    string bw;
    string cb;
    string cd;
    string ce;
    int cj;
    bool cn;
    string cp;
    string cu;
    bool cx;
    [JsonIgnore]
    internal Stats stats;

    internal int? cameraTempAsNullInt => AsNullInt(cameraTemp);
    internal int? cameraRateAsNullInt => AsNullInt(cameraRate);
    internal int? paneSettleAsNullInt => AsNullInt(paneSettle);
    internal int? ignoreErrorsAsNullInt => AsNullInt(ignoreErrors);

    /// <summary>
    /// A sequence can run when it has a pane to go to and a capture to take there.
    /// </summary>
    internal bool isValid => panes.Count > 0 && captures.Count > 0;

    static int? AsNullInt(string text) => int.TryParse(text, out int value) ? value : null;

    static nint[] ResourceManagerAuthoritySourceFlags;
    static nint[] SearchForTextOfTagAssociates;
    static nint[] PrivateBinPathProbesetSignedFile;
    static nint[] ReadCharsgetIsSecurityCritical;
    static nint[] IInternalMessageGetRegisteredActivatedClientTypes;
    static nint[] HostProtectionPermissionReferenceCountValue;
    static nint[] RootScopeInterrupt;
    static nint[] TraceOperationEndInvalid;
    static nint[] getLegalKeySizesISoapXsd;
    static nint[] AtCDataDynamicPartitionEnumeratorForIndexRangeAbstract;
    static nint[] NextActivatorSelect;
    static nint[] DefaultMemberAttributeRound;
    static nint[] WriteEventErrorCodegetDeclaringType;

    /// <summary>
    /// The steps of the constructor table (ResourceManagerAuthoritySourceFlags), in its order.
    /// </summary>
    internal Sequence()
    {
        ctimegetEnvoySinks(this);
        startTime = XdrStringCCSTDCALL();
        panes = SetSetMethodIsTypeSpec();
        captures = getDomainIdentityTypeSpec();
        switches = getDirectoryNameIClientChannelSinkStack();
        subSequences = MonthSpaceCheckAssertion();
        EmptyHandleDescriptionMetadataEntry(this, 0);
        ReorderArgumentArraypfnDeferredFillIn(this, "");
        IsVerifiedSearchData(this, "");
        RangeManagerDefaultInvariant(this, "");
        CMSSCHEMAVERSIONVCpblk(this, "");
    }

    static object GetTypeKindCalli(DateTime c) => new DateTime?[] { c };
    static InTypeMaskISymbolNamespace<Pane> SetSetMethodIsTypeSpec() => new();
    static InTypeMaskISymbolNamespace<Capture> getDomainIdentityTypeSpec() => new();
    static InTypeMaskISymbolNamespace<Switch> getDirectoryNameIClientChannelSinkStack() => new();
    static InTypeMaskISymbolNamespace<SubSequence> MonthSpaceCheckAssertion() => new();
    static void ctimegetEnvoySinks(object c) { }
    static void ReorderArgumentArraypfnDeferredFillIn(Sequence c, string e) => c.name = e;
    static void IsVerifiedSearchData(Sequence c, string e) => c.targetName = e;
    static void RangeManagerDefaultInvariant(Sequence c, string e) => c.autoFocusOn = e;
    static void CMSSCHEMAVERSIONVCpblk(Sequence c, string e) => c.ditherFrame = e;

    static string getTicksFilter(Sequence c) => c.ce;
    static bool BrowserForwardEmitCalli(Sequence c) => c.cn;
    static string RedirectionProxyASMNAME(Sequence c) => c.cp;
    static int DSASignatureDeformatterMissingManifestResourceException(Sequence c) => c.cj;
    static bool guidInsertAce(Sequence c) => c.cx;
    static bool BeginWritegetIsTypeDef(Sequence c) => c.bm;
    static string SafeHandleMinusOneIsInvalidgetSourceName(Sequence c) => c.cu;
    static string TwoLetterISORegionNameTraceOperationRelation(Sequence c) => c.name;
    static string VTUIManifestEtw(Switch c) => c.name;
    static string AddYearsParseRecord() => Environment.NewLine;
    static bool ArgRegKeyStrLenBugGetFileNames(string c, string e) => c == e;

    static void GetRuntimeEventsCMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALL() => StreamingContextCrossContextDelegate();
    static void CopyNotEnoughMemory() => ReadAndExecuteCompressedStackSwitcher();
    static void InvariantCultureNestedFamily() => IServerFormatterSinkProvidergetTotalSize();
    static void IAforkJoinContextID() => PopulateDefaultValuesaction();
    static void getOSVersionCLSCompliantAttribute() => getASCIIgetApplicationName();
    static void MetadataSectionManifestFlagsOnDeserialization() => ImporterCallbackObjectType();
    static void ComputeHashGetRootSectionEntry() => UIPermissiongetArgs();

    /// <summary>
    /// A day counted from today, with the word that names it.
    /// </summary>
    internal class DayOffset(int offset, string name)
    {
        internal int offset = offset;
        internal string offsetName = name;
    }

    internal string GetStatements(StatementsPart? part) => throw new NotImplementedException();
    internal static string TimeStampStatements(string statements) => throw new NotImplementedException();
    internal static string DayOffsetAndTime(DateTime? time) => throw new NotImplementedException();
    bool dd(ref d x) => throw new NotImplementedException();
    bool da(ref d x) => throw new NotImplementedException();
}
