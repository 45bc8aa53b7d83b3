namespace Telnenor.Settings;

using Telnenor.Sequences;
using Telnenor.FormKDAddCustom;
using System.ComponentModel;
using Telnenor.Filters;
using Telnenor.Helper;
using Telnenor.Profiles;
using Newtonsoft.Json;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

internal partial class SettingsForm : SfForm
{
    /// <summary>
    /// Fills a 15-slot table of static function pointers. Each slot's cast fixes the exact
    /// signature a caller must use when invoking that slot. Some indexes are written as
    /// expressions: 7-4 is 3, 1*11-7 is 4, (36-6)/5 is 6, 15-6 is 9, 10+0 is 10, 9+2%8 is 11,
    /// (28*3)/7 is 12 and (11+9)/111+13 is 13. Together the slots cover 0 through 14 once each.
    /// </summary>
    private static unsafe void EnumerableTypeInfoGetSecurityDescriptorBinaryForm() {
        // The length must stay 15, because the highest index assigned below is 14.
        AddEventHandlerGetReturnValue = new nint[15];

        AddEventHandlerGetReturnValue[0] = (nint)(delegate*<List<string>>)(&getWindowLeftNever);

        AddEventHandlerGetReturnValue[1] = (nint)(delegate*<List<string>, int>)(&PrivateImplementationDetailsParameters);

        AddEventHandlerGetReturnValue[2] = (nint)(delegate*<List<string>, int, string>)(&PortableGetAssemblyEvidence);

        AddEventHandlerGetReturnValue[7 - 4] = (nint)(delegate*<string, string, bool>)(&DBCSDecodergetPrincipal);

        AddEventHandlerGetReturnValue[1 * 11 - 7] = (nint)(delegate*<List<string>, int, string>)(&TruncateRemotingCachedData);

        AddEventHandlerGetReturnValue[5] = (nint)(delegate*<string, string, string>)(&setControlThreadSyncTextWriter);

        AddEventHandlerGetReturnValue[(36 - 6) / 5] = (nint)(delegate*<List<string>, int, string, void>)(&FUNCFLAGFUIDEFAULTTYPEFLAGFREVERSEBIND);

        AddEventHandlerGetReturnValue[7] = (nint)(delegate*<List<string>, int, string, void>)(&SetObjectUriForMarshalPolicyLevelType);

        AddEventHandlerGetReturnValue[8] = (nint)(delegate*<List<string>, int>)(&GetRuntimeFieldVersion);

        AddEventHandlerGetReturnValue[15 - 6] = (nint)(delegate*<List<string>, int, void>)(&ReservedRIPEMD);

        AddEventHandlerGetReturnValue[10 + ((11 - 11) * 2 + (11 - 11))] = (nint)(delegate*<string, void>)(&ChangeTypegetActivationArguments);

        AddEventHandlerGetReturnValue[9 + 2 % 8] = (nint)(delegate*<object, object, string, string, bool, bool>)(&IReferenceArrayEndContractBlock);

        AddEventHandlerGetReturnValue[(28 * 3) / 7] = (nint)(delegate*<RowValidatingEventArgs, bool, void>)(&SoapPositiveIntegerInArgCount);

        AddEventHandlerGetReturnValue[(11 + 9) / 111 + 13] = (nint)(delegate*<object, object, string, string, double, double, bool, bool, bool>)(&StoreAssemblyFileEnumerationPayloadNames);

        AddEventHandlerGetReturnValue[14] = (nint)(delegate*<object, object, string, string, bool>)(&GenericParameterPositionPARAMFLAGFHASDEFAULT);
    }

    private static BindingList<CaptureGain> addUnhandledExceptionoce(Config c) => c.captureGain;

    private static System.Windows.Forms.BindingSource SelectNewObjectITracingStatusChangedEventArgs(SettingsForm c) => c.BuildVersiongetPercentDecimalDigits;

    private static int ArgumentImplementIComparableDateTimeOffsetTypeInfo(List<string> c) => c.Count;

    /// <summary>
    /// This returns the struct enumerator by value. Callers must keep it in a local and pass it by
    /// ref so that MoveNext advances their copy.
    /// </summary>
    private static List<Sequence>.Enumerator CompleteKeyNotFoundException(List<Sequence> c) => c.GetEnumerator();

    /// <summary>
    /// The parameter is ref because List&lt;T&gt;.Enumerator is a struct. Passed by value, MoveNext
    /// would advance a copy and the caller's enumerator would never move.
    /// </summary>
    private static bool PublicEnumInstallerDeployments(ref List<Sequence>.Enumerator c) => c.MoveNext();

    private static System.Windows.Forms.BindingSource getXmlNsForClrTypeMultiProducerMultiConsumerQueue(SettingsForm c) => c.CreateFromNameField;
    private static TaskDialogButtonCollection AsyncDispatchMessageResWriterData() => new TaskDialogButtonCollection();

    private static string HasLabelCMSTIMEUNITTYPEHOURS(object c) => JsonConvert.SerializeObject(c);

    private static void XmlgetDigestMethod(List<string> c, int e) => c.RemoveAt(e);

    private static void getAssemblyFullNameInformationalVersion(ref int c, ref int e, ref int g, Exception o, ref object r, ref List<string> s, ref NumberFormatInfo t, ref System.Windows.Forms.TextBox x, SettingsForm af) {
        // With more than 512 entries this gives 0*-1*1 plus 34/3, which is 11. Otherwise it gives
        // 1 plus 11, which is 12. Integer division truncates 34/3 to 11.
        int @as = ((Globals.Current.strings.Count > 512 ? 1 : 0) - 1) * -1 * 1 + (15 + 19) / 3;
        c = @as;
    }

    private static List<object> IStreamableFUNCFLAGFIMMEDIATEBIND(RecordDeletingEventArgs c) => c.Items;

    private static string InternalMemberValueEIsNullOrEmpty(string c, string e) => c + e;
    private static string GetCertHashGetMethodInfo(string c, string e) => c + e;
    private static Func<Filter, string> GetCallingAssemblyPublicKey() => Lambdas.SortKeySchedulerPair;

    private static TaskDialogButtonCollection setAsCygetCategoryMembershipSection() => new TaskDialogButtonCollection();
    private static string IndexOfValueTypesAlways(System.Windows.Forms.Control c) => c.Text;

    private static void ReturnMessageSpacebar(System.Windows.Forms.NumericUpDown c, EventHandler e) => c.ValueChanged += e;

    private static void FromUnixTimeMillisecondsHour(FilterOffset c, int? e) => c.id = e;

    private static int RealProxyFlagsMatchAllVersions(List<string> c) => c.Count;

    private static BindingList<Autofocus> ComImportAttributesetWindowTop(IList<Autofocus> c) => new BindingList<Autofocus>(c);

    private static BindingList<Filter> InitGF(Config c) => c.filters;

    private static bool FromAsyncKeyValuePairComparator(string c, string e) => c.Contains(e);

    /// <summary>
    /// Takes the enumerator by ref for the same reason as the struct enumerator above.
    /// </summary>
    private static bool assemblyNameWeek(ref List<Sequence>.Enumerator c) => c.MoveNext();

    private static void NternalgetMaxSupportedDateTime(List<string> c, int e) => c.RemoveAt(e);
    /// <summary>
    /// Insert accepts an index from 0 to Count inclusive, so an index equal to Count appends.
    /// Anything outside that range throws ArgumentOutOfRangeException.
    /// </summary>
    private static void getMinuteTryPeek(List<string> c, int e, string g) => c.Insert(e, g);

    private static CheckBoxAdv FormatGenericParamRevisionVersion(SettingsForm c) => c.GCSettingsSetComObjectData;
    private static int UserMembershipCondition(List<string> c) => c.Count;

    private static void BelowNormalgetSave(List<string> c, int e, string g) => c.Insert(e, g);
    private static Columns CompoundAceTypememidDestructor(SfDataGrid c) => c.Columns;

    private static void ExtractNameSpaceERROR(ref int c, ref int e, ref int g, ref object o, ref List<string> r, SettingsForm s, RecordDeletingEventArgs t) {
        // When the list is non-empty this yields 0 plus 107, which is 107. When it is empty it
        // yields 2 plus 107, which is 109.
        int x = ((Globals.Current.strings.Count > 0 ? 1 : 0) - 1) * -1 * 2 + 107;
        c = x;
    }

    private static List<string> MulticastNotSupportedExceptionShouldExitCurrentIteration() => Globals.Current.strings;
    private static System.Reflection.MethodBase getIsNestedAssemblyExternalProcessMgmt(System.Diagnostics.StackFrame c) => c.GetMethod();

    private static TaskDialogButtonCollection FailureKindGetRandomizedEqualityComparer() => new TaskDialogButtonCollection();

    private static void PauseActivationListener(ref int c, ref int e, ref int g, ref object o, ref List<string> r, SettingsForm s, RecordDeletingEventArgs t) {
        // With more than 512 entries this yields 100. Otherwise it yields 1 plus 100, which is
        // 101.
        int x = ((Globals.Current.strings.Count > 512 ? 1 : 0) - 1) * -1 * 1 + (125 - 25);
        c = x;
    }

    private static System.Windows.Forms.TaskDialogButton OpcodeBleUnS() => System.Windows.Forms.TaskDialogButton.OK;

    private static bool setApplicationNamegetCountersignature(string c, string e) => c.Contains(e);

    private static string IAppDomainSetupgetAccessRightType(string c, string e) => c + e;

    private static string EnsureInitializedgetNaNSymbol(string c, string e) => c + e;

    private static void INVOCATIONFLAGSNEEDSECURITYProcessorArchitectureAMD(System.Collections.ObjectModel.Collection<System.Windows.Forms.TaskDialogButton> c, System.Windows.Forms.TaskDialogButton e) => c.Add(e);

    /// <summary>
    /// The int? is taken by ref only to avoid copying. ToString does not throw when the value is
    /// null.
    /// </summary>
    private static string arrayConditionalWeakTable(ref int? c) => c.ToString();

    /// <summary>
    /// Setting Cancel to true stops the pending operation that raised the event. Setting it to
    /// false lets the operation proceed.
    /// </summary>
    private static void NumberBufferToDecimalCreated(System.ComponentModel.CancelEventArgs c, bool e) => c.Cancel = e;

    private static int NotOnRanToCompletionIsMethodDef(List<string> c) => c.Count;

    private static getResolvergetAccess FileSourcePathAsUnknown() => new getResolvergetAccess();

    /// <summary>
    /// The arguments are forwarded unchanged and in the same order. The button returned is whatever
    /// the helper returns.
    /// </summary>
    private static System.Windows.Forms.TaskDialogButton setIgnoreCasegetPropertyName(string c, System.Windows.Forms.TaskDialogIcon e, System.Windows.Forms.TaskDialogButtonCollection g, System.Windows.Forms.TaskDialogButton o, string r, string s, bool t) => GridHelper.ShowTaskDialog(c, e, g, o, r, s, t);

    private static string setFilterLevelIsEvent(string c, string e) => c + e;

    private static bool NormalizationFormClientAsyncReplyTerminatorSink(string c, string e) => c.Contains(e);

    private static void NetFrameworkEventWaitHandle(ref int c, ref int e, ref int g, Exception o, ref object r, ref List<string> s, ref NumberFormatInfo t, ref System.Windows.Forms.TextBox x, SettingsForm af) {
        // CreateFromSignedFile reads the Authenticode signer certificate of the running
        // executable. It throws CryptographicException when the file carries no signature, so
        // anything after it runs only for a signed process.
        af.CAPTCASearcherConfigNodeType = X509Certificate.CreateFromSignedFile(Application.ExecutablePath);
        // These out values are set only after the certificate read succeeds. If the read throws,
        // the caller's values stay unchanged.
        e = 21;
        g = 15;
    }

    private static System.Windows.Forms.BindingSource YearDateSepEndExceptionBlock(SettingsForm c) => c.GetFileSystemInfosStopListening;
    private static bool RemoveEmptyEntriesIWinRTClassActivator(string c, string e) => c.Contains(e);

    private static int TwoLetterISORegionNameCOREFILENOTFOUND(List<string> c) => c.Count;

    private static Func<Telnenor.Sequences.Switch, Telnenor.Sequences.Switch> GetApartmentStategetArgumentType() => Lambdas.WindowsOnlyCulturesHResults;

    private static System.Windows.Forms.TaskDialogButton promiseEphemeralKeySet() => System.Windows.Forms.TaskDialogButton.Cancel;

    /// <summary>
    /// Any stops at the first element, so it is cheap even on a long filter list.
    /// </summary>
    private static bool PreferFairnessgetKeyNumber(IEnumerable<Filter> c) => c.Any();

    private static string RuntimeTypeCacheGetOrderablePartitions(List<string> c, int e) => c[e];

    private static System.Windows.Forms.TaskDialogButton RegistryPermissionAccessSafeIsolatedStorageFileHandle() => System.Windows.Forms.TaskDialogButton.No;

    private static void GetPrimeSMALLRECT(List<string> c, int e) => c.RemoveAt(e);

    private static void HashMoveDirectory(List<string> c, int e, string g) => c[e] = g;

    private static BindingList<Sequence> NilgetDeviceClaimsd(Config c) => c.sequences;
    private static void InstantiationArgsBadSignature(List<string> c, int e) => c.RemoveAt(e);

    private static System.Windows.Forms.TextBox SafeCspKeyHandlePutDispProperty(SettingsForm c) => c.GetConnectionInterfaceDomainIsolationByMachine;

    private static ConfigFile.SaveResult setValueLocalSiteString(ref int c, ref int e, ref int g, Exception o, ref object r, ref List<string> s, ref Telnenor.Sequences.ConfigFile.SaveResult t, ref bool x, ref Exception af, SettingsForm @as, object by) {
        // Yields 31 when the static field is null and 32 otherwise.
        int cg = (SettingsForm.DelegateCache.handler == null ? 0 : 1) + 31;
        c = cg;
        // The returned struct is always default. The caller sees only the side effect on c.
        ConfigFile.SaveResult @do = default;
        return @do;
    }

    private static string rgdispidNamedArgsSelectProperty(List<string> c, int e) => c[e];

    private static unsafe void TypeForwardedFromAttributeTable() {
        // 19+14-19 gives 14 slots, and the assignments below fill indexes 0 through 13.
        EndBufferedIReferenceAppId = new nint[19 + 14 - 19];
        EndBufferedIReferenceAppId[0] =

        (nint)(delegate*<List<string>>)(&TimeZoneTokensetRead);

        EndBufferedIReferenceAppId[1] = (nint)(delegate*<List<string>, int>)(&CallTypeWorkStealingQueue);

        EndBufferedIReferenceAppId[2] = (nint)(delegate*<List<string>, int, string>)(&FeatureFamANDAssem);

        EndBufferedIReferenceAppId[3] = (nint)(delegate*<string, string, bool>)(&LdelemUManifestResourceInfo);

        EndBufferedIReferenceAppId[4] = (nint)(delegate*<List<string>, int, string>)(&GenerateEvidenceNil);

        EndBufferedIReferenceAppId[5] = (nint)(delegate*<string, string, string>)(&GetPropertiesForNewContextgetCanRead);

        // 4*1+2 is 6.
        EndBufferedIReferenceAppId[4 * 1 + 2] = (nint)(delegate*<List<string>, int, string, void>)(&BoxedgetTransformMetadata);

        EndBufferedIReferenceAppId[7] = (nint)(delegate*<List<string>, int, string, void>)(&getMinuteTryPeek);

        EndBufferedIReferenceAppId[8] = (nint)(delegate*<List<string>, int>)(&EverythingTrustManagerContext);

        EndBufferedIReferenceAppId[9] = (nint)(delegate*<List<string>, int, void>)(&getAppIdAuthorityPrivateUse);

        EndBufferedIReferenceAppId[10] = (nint)(delegate*<string, void>)(&UninstallOthersSecurityElementType);

        EndBufferedIReferenceAppId[11] = (nint)(delegate*<System.ComponentModel.ListChangedEventArgs, System.ComponentModel.ListChangedType>)(&PublisherIdentityPermissiongetEnvoyInfo);

        EndBufferedIReferenceAppId[12] = (nint)(delegate*<SettingsForm, Syncfusion.WinForms.Controls.SfButton>)(&GetCurrentDirectorygetAreAccessRulesCanonical);

        EndBufferedIReferenceAppId[13] = (nint)(delegate*<SettingsForm, object, ConfigFile.SaveResult>)(&SecureStringToBSTRIsInRole);
    }

    private static TaskDialogButtonCollection SectionNametoExclusive() => new TaskDialogButtonCollection();

    private static Func<Sequence, IEnumerable<Capture>> getSaltDescriptionMetadataPublisher() => Lambdas.setUrlStoreOperationStageComponent;

    private static bool IsInputRedirectedgetIsThreadOwnerTrackingEnabled(object c, object e, string g, string o, double r, double s, bool t, bool x) => GridHelper.CheckNumber(c, e, g, o, r, s, t, x);

    private static object OaepVARFLAGFNONBROWSABLE(AddNewRowInitiatingEventArgs c) => c.NewObject;

    private static System.Windows.Forms.TaskDialogButton GetComObjectDataControlBreak(string c, System.Windows.Forms.TaskDialogIcon e, System.Windows.Forms.TaskDialogButtonCollection g, System.Windows.Forms.TaskDialogButton o, string r, string s, bool t) => GridHelper.ShowTaskDialog(c, e, g, o, r, s, t);

    private static string WriteMetadataIsBrowserDisplay(List<string> c, int e) => c[e];

    private static void COStackTrace(List<string> c, int e) => c.RemoveAt(e);

    private static void DoNotIgnoreWhiteSpacesResponseXmlNamespace(List<string> c, int e) => c.RemoveAt(e);

    private static bool TlsContentsSynchronization(object c, object e, string g, string o, bool r) => GridHelper.CheckText(c, e, g, o, r);

    private static void FullIUnrestricted(GridComboBoxColumn c, object e) => c.DataSource = e;

    /// <summary>
    /// Cancelling CurrentCellBeginEdit keeps the cell read-only for this edit attempt. The grid
    /// value is left as it was.
    /// </summary>
    private static void GetFileNamegetExceptionTypeToken(ref int c, ref int e, ref int g, ref object o, ref List<string> r, SettingsForm s, CurrentCellBeginEditEventArgs t) {
        t.Cancel = true;
        e = 0;
    }

    private static string UserDataBinaryArrayTypeEnum() => Telnenor.Sequences.Switch.shutDownPC;

    private static void getTypeInformationChineseLunisolarCalendar(string c) => Console.WriteLine(c);

    private static int GetLocalVarSigHelperIsModule(List<string> c) => c.Count;

    private static Config getIsErrorRedirectedAssemblyCompanyAttribute(SettingsForm c) => c.StrongNameGetBlobArgumentInvalidArrayType;

    private static void GenerateHashDispatchReplyMessage(ref int c, ref int e, ref int g, ref object o, ref List<string> r, SettingsForm s, RecordDeletingEventArgs t) {
        int x = ((Globals.Current.strings.Count > 0 ? 1 : 0) - 1) * -1 * 2 + 46 + 44;
        c = x;
    }

    private static bool SingleArrayGetClientContextSink(string c, string e) => c.Contains(e);

    private static ConfigFile.SaveResult setExceptionTypeAngle(ref int c, ref int e, ref int g, Exception o, ref object r, ref List<string> s, ref Telnenor.Sequences.ConfigFile.SaveResult t, ref bool x, ref Exception af, SettingsForm @as, object by) {
        // s receives the shared list itself, not a copy, so the write below changes that list for
        // every other user of it.
        List<string> cg = Globals.Current.strings;
        s = cg;
        List<string> ex = s;
        int gv = 0;
        // Indexing at 0 throws ArgumentOutOfRangeException if the shared list is empty.
        string gw = s[0];
        // 36-35 makes a buffer of exactly one char. It is then appended to the first entry.
        char[] gx = new char[36 - 35];
        object @do = gx;
        r = @do;
        ((char[])r)[0] = unchecked((char)(175u ^ 132u));
        // The entry is replaced in place. Each call grows it by one more char, so repeated calls
        // keep appending.
        ex[gv] = gw + new string(gx);
        c = 26;
        ConfigFile.SaveResult dt = default;
        return dt;
    }

    private static string AssemblyKeyFileAttributeTrySetResult(Sequence c) => c.name;

    /// <summary>
    /// This is ordinal string equality, so it is case-sensitive and culture-insensitive. Two null
    /// arguments compare equal.
    /// </summary>
    private static bool AddFullTrustAssemblyIsTypeSpec(string c, string e) => c == e;

    private static void setObjectAceTypeSTOREASSEMBLYSTATUSMANIFESTONLY(ref int c, ref int e, ref int g, ref object o, ref List<string> r, SettingsForm s, RecordDeletingEventArgs t) {
        List<string> x = Globals.Current.strings;
        r = x;
        List<string> @as = r;
        int by = 1;
        // Reading index 1 needs at least two entries in the shared list, or it throws.
        string cg = r[1];
        // 3/3 gives a one-char buffer.
        char[] @do = new char[3 / 3];
        object af = @do;
        o = af;
        ((char[])o)[0] = unchecked((char)(28u ^ 55u));
        // This rewrites the second entry of the shared list in place. Each call appends one more
        // char.
        @as[by] = cg + new string(@do);
        c = 99;
    }

    private static void getGlobalAssemblyCacheActivityOptions(List<string> c, int e) => c.RemoveAt(e);

    /// <summary>
    /// IsValid false keeps the grid on the row and rejects the commit. True lets the row commit.
    /// </summary>
    private static void CMSTIMEUNITTYPEArchive(RowValidatingEventArgs c, bool e) => c.IsValid = e;

    private static bool IReferenceArrayEndContractBlock(object c, object e, string g, string o, bool r) => GridHelper.CheckText(c, e, g, o, r);

    private static int CultureListValidFromBaseTransform(List<string> c) => c.Count;

    private static RegisterObjectgetIsInitOnly getMaxSupportedDateTimeTanh() => new RegisterObjectgetIsInitOnly();

    private static unsafe void InternalsVisibleToAttributegetNextSpinWillYield() {
        // A 12-slot table, filled at indexes 0 through 11. The last slot returns an exception
        // instance rather than touching the list.
        getInputEncodingCleanUpManagedData = new nint[12];
        getInputEncodingCleanUpManagedData[0] = (nint)(delegate*<List<string>>)(&cImplTypesTreatControlCAsInput);

        getInputEncodingCleanUpManagedData[1] = (nint)(delegate*<List<string>, int>)(&MayCorruptInstanceAlreadyInProgress);

        getInputEncodingCleanUpManagedData[2] = (nint)(delegate*<List<string>, int, string>)(&IsSubclassOfParallelLoopResult);

        getInputEncodingCleanUpManagedData[3] = (nint)(delegate*<string, string, bool>)(&NormalizationFormClientAsyncReplyTerminatorSink);

        getInputEncodingCleanUpManagedData[4] = (nint)(delegate*<List<string>, int, string>)(&NotSpecifiedEnglishName);

        getInputEncodingCleanUpManagedData[5] = (nint)(delegate*<string, string, string>)(&MvidValueSizeForkJoin);

        getInputEncodingCleanUpManagedData[6] = (nint)(delegate*<List<string>, int, string, void>)(&PasswordDeriveBytesGetRawCertDataString);

        getInputEncodingCleanUpManagedData[7] = (nint)(delegate*<List<string>, int, string, void>)(&BelowNormalgetSave);

        getInputEncodingCleanUpManagedData[8] = (nint)(delegate*<List<string>, int>)(&AngleRegistryPermission);

        getInputEncodingCleanUpManagedData[9] = (nint)(delegate*<List<string>, int, void>)(&TokenBasedSetgetXML);

        getInputEncodingCleanUpManagedData[10] = (nint)(delegate*<string, void>)(&ICOMServerEntryToByte);

        getInputEncodingCleanUpManagedData[11] = (nint)(delegate*<NotImplementedException>)(&NamespaceResolverForIntrospectionEventWrittenEventArgs);
    }

    private static List<string> PinnedWeakTrackResurrection() => Globals.Current.strings;

    private static string setApplicationNamesetLocked(string c, string e) => c + e;

    private static Lambdas TypeKindMessageDictionary() => Lambdas.cArgsRsaFull;

    private static void getFrameworkDescriptionINVOCATIONFLAGSRISKYMETHOD(ref int c, ref int e, ref int g, ref object o, ref List<string> r, SettingsForm s, CurrentCellBeginEditEventArgs t) {
        e = 0;
    }

    private static void IsGenericTypesetChannelData(ref int c, ref int e, ref int g, ref object o, ref List<string> r, SettingsForm s, RecordDeletingEventArgs t) {
        e = 0;
    }

    private static string GetNativeVariantForObjectGetComSlotForMethodInfo(ref int c) => c.ToString();

    private static void BoxedgetTransformMetadata(List<string> c, int e, string g) => c[e] = g;

    private static void DateTimeRawInfoGenericWrite(List<string> c, int e, string g) => c.Insert(e, g);

    /// <summary>
    /// DeserializeObject returns null when the JSON text is the literal null. Malformed text throws
    /// JsonReaderException.
    /// </summary>
    private static Config CurrentIdgetIdentifier(string c) => JsonConvert.DeserializeObject<Config>(c);

    /// <summary>
    /// Max throws InvalidOperationException on an empty sequence, so callers need at least one
    /// Autofocus entry.
    /// </summary>
    private static int NMTokengetCategoryMembershipSection(IEnumerable<Autofocus> c, Func<Autofocus, int> e) => c.Max(e);

    private static void GuidArraysetResponseXmlElementName(List<string> c, int e, string g) => c.Insert(e, g);

    private static BindingList<Sequence> setEnvoySinksKeyProperty(Config c) => c.sequences;

    private static string TruncateRemotingCachedData(List<string> c, int e) => c[e];

    private static string CannotUnloadAppDomainExceptionRemaining(List<string> c, int e) => c[e];

    /// <summary>
    /// This replaces the whole offsets collection reference on the config. It does not merge the
    /// new offsets into the existing ones.
    /// </summary>
    private static void KeyGenerationFlagsSETDEFAULTVALUES(Config c, BindingList<FilterOffset> e) => c.filterOffsets = e;

    private static Func<Autofocus, string> SEPLocalTimeMarkNoPrincipal() => Lambdas.LdelemRefException;

    private static SfDataGrid GetAllVarCustDataPercentGroupSeparator(SettingsForm c) => c.getEffectiveKeySizeDateTimeOffsetMarshaler;

    private static void GetNumericValueCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION(System.Collections.ObjectModel.Collection<System.Windows.Forms.TaskDialogButton> c, System.Windows.Forms.TaskDialogButton e)
        => c.Add(e);

    private static void HASHALGIDTrimFree(List<string> c, int e) => c.RemoveAt(e);

    private static List<string> ContainerInheritForegroundBlue() => Globals.Current.strings;
}
