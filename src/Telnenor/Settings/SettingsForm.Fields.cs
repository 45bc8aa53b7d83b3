namespace Telnenor.Settings;

using Telnenor.Sequences;
using Telnenor.FormKDAddCustom;
using Telnenor.Filters;
using Telnenor.Helper;
using Telnenor.Profiles;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

internal partial class SettingsForm : SfForm
{
    internal CheckBoxAdv GCSettingsSetComObjectData;
    internal X509Certificate CAPTCASearcherConfigNodeType;
    internal System.Windows.Forms.BindingSource GetFileSystemInfosStopListening;
    internal System.Windows.Forms.TextBox GetConnectionInterfaceDomainIsolationByMachine;
    internal Config StrongNameGetBlobArgumentInvalidArrayType;
    internal SfDataGrid getEffectiveKeySizeDateTimeOffsetMarshaler;
    internal System.Windows.Forms.BindingSource BuildVersiongetPercentDecimalDigits;
    internal System.Windows.Forms.BindingSource CreateFromNameField;
    internal SfButton sfButton;

    private static nint[] AddEventHandlerGetReturnValue;
    private static nint[] EndBufferedIReferenceAppId;
    private static nint[] getInputEncodingCleanUpManagedData;

    /// <summary>
    /// The cache of a method-group delegate: null until it is first made.
    /// </summary>
    internal static class DelegateCache
    {
        internal static Delegate handler;
    }

    private sealed class getResolvergetAccess
    {
    }

    private sealed class RegisterObjectgetIsInitOnly
    {
    }

    /// <summary>
    /// The window's lambdas, made once.
    /// </summary>
    private sealed class Lambdas
    {
        public static readonly Lambdas cArgsRsaFull;
        public static Func<Switch, Switch> WindowsOnlyCulturesHResults;
        public static Func<Sequence, IEnumerable<Capture>> setUrlStoreOperationStageComponent;
        public static Func<Autofocus, string> LdelemRefException;
        public static Func<Filter, string> SortKeySchedulerPair;

        static Lambdas()
        {
            cArgsRsaFull = new Lambdas();
            WindowsOnlyCulturesHResults = s => s;
            setUrlStoreOperationStageComponent = s => s.captures;
            LdelemRefException = a => a.Name;
            SortKeySchedulerPair = f => f.name;
        }
    }

    private static List<string> getWindowLeftNever() => Globals.Current.strings;
    private static int PrivateImplementationDetailsParameters(List<string> c) => c.Count;
    private static string PortableGetAssemblyEvidence(List<string> c, int e) => c[e];
    private static bool DBCSDecodergetPrincipal(string c, string e) => c.Contains(e);
    private static string setControlThreadSyncTextWriter(string c, string e) => c + e;
    private static void FUNCFLAGFUIDEFAULTTYPEFLAGFREVERSEBIND(List<string> c, int e, string g) => c[e] = g;
    private static void SetObjectUriForMarshalPolicyLevelType(List<string> c, int e, string g) => c.Insert(e, g);
    private static int GetRuntimeFieldVersion(List<string> c) => c.Count;
    private static void ReservedRIPEMD(List<string> c, int e) => c.RemoveAt(e);
    private static void ChangeTypegetActivationArguments(string c) => Console.WriteLine(c);
    private static void SoapPositiveIntegerInArgCount(RowValidatingEventArgs c, bool e) => c.IsValid = e;
    private static bool StoreAssemblyFileEnumerationPayloadNames(object c, object e, string g, string o, double r, double s, bool t, bool x) => GridHelper.CheckNumber(c, e, g, o, r, s, t, x);
    private static bool GenericParameterPositionPARAMFLAGFHASDEFAULT(object c, object e, string g, string o) => GridHelper.CheckRequired(c, e, g, o);

    private static List<string> TimeZoneTokensetRead() => Globals.Current.strings;
    private static int CallTypeWorkStealingQueue(List<string> c) => c.Count;
    private static string FeatureFamANDAssem(List<string> c, int e) => c[e];
    private static bool LdelemUManifestResourceInfo(string c, string e) => c.Contains(e);
    private static string GenerateEvidenceNil(List<string> c, int e) => c[e];
    private static string GetPropertiesForNewContextgetCanRead(string c, string e) => c + e;
    private static int EverythingTrustManagerContext(List<string> c) => c.Count;
    private static void getAppIdAuthorityPrivateUse(List<string> c, int e) => c.RemoveAt(e);
    private static void UninstallOthersSecurityElementType(string c) => Console.WriteLine(c);
    private static System.ComponentModel.ListChangedType PublisherIdentityPermissiongetEnvoyInfo(System.ComponentModel.ListChangedEventArgs c) => c.ListChangedType;
    private static SfButton GetCurrentDirectorygetAreAccessRulesCanonical(SettingsForm c) => c.sfButton;
    private static ConfigFile.SaveResult SecureStringToBSTRIsInRole(SettingsForm c, object e) => ConfigFile.Save(e);

    private static List<string> cImplTypesTreatControlCAsInput() => Globals.Current.strings;
    private static int MayCorruptInstanceAlreadyInProgress(List<string> c) => c.Count;
    private static string IsSubclassOfParallelLoopResult(List<string> c, int e) => c[e];
    private static string NotSpecifiedEnglishName(List<string> c, int e) => c[e];
    private static string MvidValueSizeForkJoin(string c, string e) => c + e;
    private static void PasswordDeriveBytesGetRawCertDataString(List<string> c, int e, string g) => c[e] = g;
    private static int AngleRegistryPermission(List<string> c) => c.Count;
    private static void TokenBasedSetgetXML(List<string> c, int e) => c.RemoveAt(e);
    private static void ICOMServerEntryToByte(string c) => Console.WriteLine(c);
    private static NotImplementedException NamespaceResolverForIntrospectionEventWrittenEventArgs() => new NotImplementedException();
}
