using System;
using System.Collections.Generic;
using Humanizer.Bytes;
using Telnenor.Settings;
using Telnenor.Profiles;

namespace Telnenor.Sequences;

partial class Sequence
{
    /// <summary>
    /// Step helpers like this one all return null and report through the ref arguments. c is the
    /// next step number and e is the exit step. This one only leaves the switch loop.
    /// </summary>
    static string MaxCharCountRunningContinuationList(ref int c, ref int e, ref int g, Exception o, ref object r,
        ref List<string> s, ref string t, ref d x, ref int af, ref IEnumerator<Pane> @as, ref Pane by, ref int cg,
        ref List<(string, string, int?)>.Enumerator @do, ref (string, string, int?) ex, ref string gv, ref IEnumerator<Switch> gw,
        ref Switch gx, ref int? gy, ref float gz, ref string ha, ref Pane hb, ref float hc, ref IEnumerator<Capture> hd,
        ref Capture he, ref int? hf, ref StatementsPart? hg, ref StatementsPart hh, ref int hi, ref string hj, ref Switch hk,
        ref Switch hl, ref TimeSpan hm, ref int hn, ref int ho, ref string hp, ref ByteSize hq, ref string hr,
        Sequence hs, ref StatementsPart? ht)
    {
        // Disposes the switch enumerator before jumping out, so gw must not be advanced again
        // after this step.
        gw.Dispose();

        // Step 217 is where every early exit in this group lands.
        e = 217;

        string hu = default;
        return hu;
    }

    /// <summary>
    /// Wraps the span in a one-element nullable array and returns it as object.
    /// </summary>
    static object setEndInvokeCalledFileSecurity(TimeSpan c) => new TimeSpan?[] { c };

    static string setCryptoKeySecurityWriteExtendedAttributes(Sequence c) => c.cb;

    /// <summary>
    /// Advances the switch enumerator and picks the next step from the result.
    /// </summary>
    static string InteropDecrement(ref int c, ref int e, ref int g, Exception o, ref object r,
        ref List<string> s, ref string t, ref d x, ref int af, ref IEnumerator<Pane> @as, ref Pane by, ref int cg,
        ref List<(string, string, int?)>.Enumerator @do, ref (string, string, int?) ex, ref string gv, ref IEnumerator<Switch> gw,
        ref Switch gx, ref int? gy, ref float gz, ref string ha, ref Pane hb, ref float hc, ref IEnumerator<Capture> hd,
        ref Capture he, ref int? hf, ref StatementsPart? hg, ref StatementsPart hh, ref int hi, ref string hj, ref Switch hk,
        ref Switch hl, ref TimeSpan hm, ref int hn, ref int ho, ref string hp, ref ByteSize hq, ref string hr,
        Sequence hs, ref StatementsPart? ht)
    {
        // If MoveNext returns true the next step is 63 - 4 = 59 (loop body). If it returns false
        // it is 63 (after the loop).
        int hu = (gw.MoveNext() ? 1 : 0) * -4 + 63;

        c = hu;

        string hv = default;
        return hv;
    }

    static int MapTypemsystemTimeZones(Sequence c) => c.startTimeHour;

    static void getAssemblyRequestSectionAuthorizationDecision() => InvariantCultureNestedFamily();

    static void PCDataNeg() => IAforkJoinContextID();

    static int? IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSIONEmail(Sequence c) => c.bq;

    static DayOffset PersistKeyInCspgetBytesUnknown(int c, string e) => new DayOffset(c, e);

    /// <summary>
    /// Reads the ignore-errors setting into s, compares it with zero in t, and picks step 248 or
    /// 249.
    /// </summary>
    static string GetSymWriterInvalidOperationCannotRemoveFromStackOrQueue(ref int c, ref int e, ref int g,
        ref object o, ref string r, ref int? s, ref int t, Sequence x, bool af, ref d @as)
    {
        int? by = x.ignoreErrorsAsNullInt;

        s = by;

        int cg = 0;

        t = cg;

        int gv;

        // A lifted comparison with a null value yields false, so an unset value takes the same
        // branch as zero or a negative number.
        if (s > t)
            gv = 0;
        else
        {
            gv = 1;
        }

        // The next step is 248 for a positive value and 249 for zero, negative or null.
        int @do = gv * 1 + 248;

        c = @do;

        string ex = default;
        return ex;
    }

    static bool IndexRangegetSchedulerPair(Sequence c) => c.cx;

    /// <summary>
    /// The output follows the current culture's short date pattern.
    /// </summary>
    static string PolicyLevelTypeAsyncWaitHandle(ref DateTime c) => c.ToShortDateString();

    static void GetILGeneratorcNamedArgs() => GetRuntimeEventsCMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALL();

    static void IIterablePARAMFLAG() => LooseBleUn();

    static void CommandLineDSA() => CopyNotEnoughMemory();

    /// <summary>
    /// Stores the address of the static getter in a one-slot table so it can be called through the
    /// pointer. Each call replaces the table, so read it only after this has run.
    /// </summary>
    static unsafe void InterfaceIsDualPathNotFound()
    {
        HostProtectionPermissionReferenceCountValue = new nint[1];

        HostProtectionPermissionReferenceCountValue[0] = (IntPtr)(delegate*<Sequence, string>)(&getTicksFilter);
    }

    static int SerializeXmlIgnoreMemberAttribute(Sequence c) => c.bu;

    /// <summary>
    /// Branches on hs.dd, which may also update x through its ref argument before the result picks
    /// the step.
    /// </summary>
    static string getEncoderFallbackPreferredBit(ref int c, ref int e, ref int g, Exception o, ref object r,
        ref List<string> s, ref string t, ref d x, ref int af, ref IEnumerator<Pane> @as, ref Pane by, ref int cg,
        ref List<(string, string, int?)>.Enumerator @do, ref (string, string, int?) ex, ref string gv, ref IEnumerator<Switch> gw,
        ref Switch gx, ref int? gy, ref float gz, ref string ha, ref Pane hb, ref float hc, ref IEnumerator<Capture> hd,
        ref Capture he, ref int? hf, ref StatementsPart? hg, ref StatementsPart hh, ref int hi, ref string hj, ref Switch hk,
        ref Switch hl, ref TimeSpan hm, ref int hn, ref int ho, ref string hp, ref ByteSize hq, ref string hr,
        Sequence hs, ref StatementsPart? ht)
    {
        int hw;

        if (hs.dd(ref x))
            hw = 0;
        else
        {
            hw = 1;
        }

        // The next step is 150 when dd returns true and 153 otherwise.
        int hu = hw * 3 + 150;

        c = hu;

        string hv = default;
        return hv;
    }

    static unsafe void PopulateDefaultValuesaction()
    {
        RootScopeInterrupt = new nint[1];

        RootScopeInterrupt[0] = (IntPtr)(delegate*<Sequence, string>)(&EnumeratorApplicationId);
    }

    static string CUSTOMConcurrentSetItem(Sequence c) => c.horizonStopBelow;

    /// <summary>
    /// Ordinal comparison. Two nulls count as equal, and a null and an empty string do not.
    /// </summary>
    static bool SkipVerificationgetVolumeLabel(string c, string e) => c == e;

    static bool ThrowIfCancellationRequestedIWindowClassEntry(ref int? c) => c.HasValue;

    static string AssemblyReferenceDependentAssemblyCanTransformMultipleBlocks(ref int c, ref int e, ref int g,
        Exception o, ref object r, ref List<string> s, ref string t, ref d x, ref int af, ref IEnumerator<Pane> @as, ref Pane by,
        ref int cg, ref List<(string, string, int?)>.Enumerator @do, ref (string, string, int?) ex, ref string gv,
        ref IEnumerator<Switch> gw, ref Switch gx, ref int? gy, ref float gz, ref string ha, ref Pane hb, ref float hc,
        ref IEnumerator<Capture> hd, ref Capture he, ref int? hf, ref StatementsPart? hg, ref StatementsPart hh, ref int hi,
        ref string hj, ref Switch hk, ref Switch hl, ref TimeSpan hm, ref int hn, ref int ho, ref string hp, ref ByteSize hq,
        ref string hr, Sequence hs, ref StatementsPart? ht)
    {
        e = 217;

        string hu = default;
        return hu;
    }

    static void TokenSandBoxInertIContributeObjectSink(List<string> c, string e) => c.Add(e);

    static string IsUdtReturnRenewal(ref int c, ref int e, ref int g, Exception o, ref object r,
        ref List<string> s, ref string t, ref d x, ref int af, ref IEnumerator<Pane> @as, ref Pane by, ref int cg,
        ref List<(string, string, int?)>.Enumerator @do, ref (string, string, int?) ex, ref string gv, ref IEnumerator<Switch> gw,
        ref Switch gx, ref int? gy, ref float gz, ref string ha, ref Pane hb, ref float hc, ref IEnumerator<Capture> hd,
        ref Capture he, ref int? hf, ref StatementsPart? hg, ref StatementsPart hh, ref int hi, ref string hj, ref Switch hk,
        ref Switch hl, ref TimeSpan hm, ref int hn, ref int ho, ref string hp, ref ByteSize hq, ref string hr,
        Sequence hs, ref StatementsPart? ht)
    {
        e = 217;

        string hu = default;
        return hu;
    }

    static void ComponentGuaranteesAttributeCspKeyContainerInfo(List<string> c, string e) => c.Add(e);

    static unsafe void getASCIIgetApplicationName()
    {
        TraceOperationEndInvalid = new nint[1];

        TraceOperationEndInvalid[0] = (IntPtr)(delegate*<Sequence, bool>)(&BrowserForwardEmitCalli);
    }

    static bool getLocalCMSSECTIONIDDIRECTORYSECTION(Sequence c) => c.bm;

    static bool IgnorableSymbolFormKDDisallowUnassigned(string c, string e) => c == e;

    /// <summary>
    /// A null value gives an empty string rather than throwing.
    /// </summary>
    static string RoleSymDocumentType(ref int? c) => c.ToString();

    static unsafe void LooseBleUn()
    {
        getLegalKeySizesISoapXsd = new nint[1];

        getLegalKeySizesISoapXsd[0] = (IntPtr)(delegate*<Sequence, string>)(&getConditionStringPostconditionOnException);
    }

    /// <summary>
    /// Picks the start-time branch.
    /// </summary>
    static string NextActivatorCancellationPending(ref int c, ref int e, ref int g, Exception o, ref object r,
        ref List<string> s, ref string t, ref d x, ref int af, ref IEnumerator<Pane> @as, ref Pane by, ref int cg,
        ref List<(string, string, int?)>.Enumerator @do, ref (string, string, int?) ex, ref string gv, ref IEnumerator<Switch> gw,
        ref Switch gx, ref int? gy, ref float gz, ref string ha, ref Pane hb, ref float hc, ref IEnumerator<Capture> hd,
        ref Capture he, ref int? hf, ref StatementsPart? hg, ref StatementsPart hh, ref int hi, ref string hj, ref Switch hk,
        ref Switch hl, ref TimeSpan hm, ref int hn, ref int ho, ref string hp, ref ByteSize hq, ref string hr,
        Sequence hs, ref StatementsPart? ht)
    {
        int hw;

        if (hs.startTimeEnabled)
            hw = 0;
        else
        {
            hw = 1;
        }

        // The next step is 87 when a start time is enabled and 88 when it is not.
        int hu = hw * 1 + 87;

        c = hu;

        string hv = default;
        return hv;
    }

    static unsafe void TypeLibTypeAttributeGetAssemblies()
    {
        AtCDataDynamicPartitionEnumeratorForIndexRangeAbstract = new nint[1];

        AtCDataDynamicPartitionEnumeratorForIndexRangeAbstract[0] = (IntPtr)(delegate*<Sequence, string>)(&RedirectionProxyASMNAME);
    }

    static void EmptyHandleDescriptionMetadataEntry(Sequence c, int e) => c.id = e;

    static unsafe void ImporterCallbackObjectType()
    {
        NextActivatorSelect = new nint[1];

        NextActivatorSelect[0] = (IntPtr)(delegate*<Sequence, int>)(&DSASignatureDeformatterMissingManifestResourceException);
    }

    /// <summary>
    /// Treats the first capture in the list differently from all the others.
    /// </summary>
    static string ImpersonationLevelgetIsOut(ref int c, ref int e, ref int g, Exception o, ref object r,
        ref List<string> s, ref string t, ref d x, ref int af, ref IEnumerator<Pane> @as, ref Pane by, ref int cg,
        ref List<(string, string, int?)>.Enumerator @do, ref (string, string, int?) ex, ref string gv, ref IEnumerator<Switch> gw,
        ref Switch gx, ref int? gy, ref float gz, ref string ha, ref Pane hb, ref float hc, ref IEnumerator<Capture> hd,
        ref Capture he, ref int? hf, ref StatementsPart? hg, ref StatementsPart hh, ref int hi, ref string hj, ref Switch hk,
        ref Switch hl, ref TimeSpan hm, ref int hn, ref int ho, ref string hp, ref ByteSize hq, ref string hr,
        Sequence hs, ref StatementsPart? ht)
    {
        int hw;

        // IndexOf returns -1 when he is not in the list, and that counts as "not first" here.
        if (hs.captures.IndexOf(he) != 0)
            hw = 0;
        else
        {
            hw = 1;
        }

        // The next step is 132 for any capture that is not first (including one not found) and 135
        // for the first.
        int hu = hw * 3 + 132;

        c = hu;

        string hv = default;
        return hv;
    }

    static void FindSystemTimeZoneByIdCursorSize() => RemoveAuditRuleBindDefinitions();

    static int SetupInformationCustomAttributeEncodedArgument(Autofocus c) => c.Id;

    /// <summary>
    /// A null value gives DateTime's default (MinValue).
    /// </summary>
    static DateTime HMACGetToken(ref DateTime? c) => c.GetValueOrDefault();

    static DateTime XdrStringCCSTDCALL() => DateTime.Now;

    static int promiseGetStringComparer(List<string> c) => c.Count;

    static int CryptoAPITransformSignatureToken(List<string> c) => c.Count;

    /// <summary>
    /// Copies the pane angle into gz before the settle check, so later steps have it whichever
    /// branch is taken.
    /// </summary>
    static string AppContextSwitchesSupportsDynamicPartitions(ref int c, ref int e, ref int g, Exception o, ref object r,
        ref List<string> s, ref string t, ref d x, ref int af, ref IEnumerator<Pane> @as, ref Pane by, ref int cg,
        ref List<(string, string, int?)>.Enumerator @do, ref (string, string, int?) ex, ref string gv, ref IEnumerator<Switch> gw,
        ref Switch gx, ref int? gy, ref float gz, ref string ha, ref Pane hb, ref float hc, ref IEnumerator<Capture> hd,
        ref Capture he, ref int? hf, ref StatementsPart? hg, ref StatementsPart hh, ref int hi, ref string hj, ref Switch hk,
        ref Switch hl, ref TimeSpan hm, ref int hn, ref int ho, ref string hp, ref ByteSize hq, ref string hr,
        Sequence hs, ref StatementsPart? ht)
    {
        float hu = hb.angle;

        gz = hu;

        int? hv = hs.paneSettleAsNullInt;

        gy = hv;

        int hy;

        if (gy.HasValue)
            hy = 0;
        else
        {
            hy = 1;
        }

        // The next step is 108 when a pane settle value is set and 109 when it is null.
        int hw = hy * 1 + 108;

        c = hw;

        string hx = default;
        return hx;
    }

    static string OverflowExceptionInheritedObjectType(Sequence c) => c.ce;

    static int? getEndInvokeCalledGetToken(Sequence c) => c.cameraTempAsNullInt;

    /// <summary>
    /// Counts one more list entry in cg before choosing the step, so the count includes the current
    /// entry.
    /// </summary>
    static string GetDocumentStindI(ref int c, ref int e, ref int g,
        Exception o, ref object r, ref List<string> s, ref string t, ref d x, ref int af, ref IEnumerator<Pane> @as,
        ref Pane by, ref int cg, ref List<(string, string, int?)>.Enumerator @do, ref (string, string, int?) ex, ref string gv,
        ref IEnumerator<Switch> gw, ref Switch gx, ref int? gy, ref float gz, ref string ha, ref Pane hb, ref float hc,
        ref IEnumerator<Capture> hd, ref Capture he, ref int? hf, ref StatementsPart? hg, ref StatementsPart hh, ref int hi,
        ref string hj, ref Switch hk, ref Switch hl, ref TimeSpan hm, ref int hn, ref int ho, ref string hp, ref ByteSize hq,
        ref string hr, Sequence hs, ref StatementsPart? ht)
    {
        int hu = cg + 1;

        cg = hu;

        // The next step is 37 when the entry's third item has a value and 36 when it is null.
        int hv = (ex.Item3.HasValue ? 1 : 0) * 1 + 36;

        c = hv;

        string hw = default;
        return hw;
    }

    static string getConditionStringPostconditionOnException(Sequence c) => c.bw;

    static unsafe void UIPermissiongetArgs()
    {
        DefaultMemberAttributeRound = new nint[1];

        DefaultMemberAttributeRound[0] = (IntPtr)(delegate*<Sequence, bool>)(&guidInsertAce);
    }

    /// <summary>
    /// Same settle check as the step that also copies the angle, but without touching gz.
    /// </summary>
    static string lastResourceSetBaseConfigHandler(ref int c, ref int e, ref int g, Exception o, ref object r,
        ref List<string> s, ref string t, ref d x, ref int af, ref IEnumerator<Pane> @as, ref Pane by, ref int cg,
        ref List<(string, string, int?)>.Enumerator @do, ref (string, string, int?) ex, ref string gv, ref IEnumerator<Switch> gw,
        ref Switch gx, ref int? gy, ref float gz, ref string ha, ref Pane hb, ref float hc, ref IEnumerator<Capture> hd,
        ref Capture he, ref int? hf, ref StatementsPart? hg, ref StatementsPart hh, ref int hi, ref string hj, ref Switch hk,
        ref Switch hl, ref TimeSpan hm, ref int hn, ref int ho, ref string hp, ref ByteSize hq, ref string hr,
        Sequence hs, ref StatementsPart? ht)
    {
        int? hu = hs.paneSettleAsNullInt;

        gy = hu;

        int hx;

        if (gy.HasValue)
            hx = 0;
        else
        {
            hx = 1;
        }

        // The next step is 108 when the settle value is set and 109 when it is null.
        int hv = hx * 1 + 108;

        c = hv;

        string hw = default;
        return hw;
    }

    /// <summary>
    /// Includes the fractional part, so 36 hours gives 1.5.
    /// </summary>
    static double GetUrlsForObjectConcurrentStack(ref TimeSpan c) => c.TotalDays;

    static void DaylightTimegetAbbreviatedMonthNames() => getOSVersionCLSCompliantAttribute();

    static string Exportinvkind(string c, string e) => c + e;

    static bool DNMWindowsCodePage(string c, string e) => c == e;

    /// <summary>
    /// Compares the autofocus setting with an empty string built from a zero-length array. The
    /// array is also left in r.
    /// </summary>
    static string RootScopeIIdentity(ref int c, ref int e, ref int g, Exception o, ref object r,
        ref List<string> s, ref string t, ref d x, ref int af, ref IEnumerator<Pane> @as, ref Pane by, ref int cg,
        ref List<(string, string, int?)>.Enumerator @do, ref (string, string, int?) ex, ref string gv, ref IEnumerator<Switch> gw,
        ref Switch gx, ref int? gy, ref float gz, ref string ha, ref Pane hb, ref float hc, ref IEnumerator<Capture> hd,
        ref Capture he, ref int? hf, ref StatementsPart? hg, ref StatementsPart hh, ref int hi, ref string hj, ref Switch hk,
        ref Switch hl, ref TimeSpan hm, ref int hn, ref int ho, ref string hp, ref ByteSize hq, ref string hr,
        Sequence hs, ref StatementsPart? ht)
    {
        string hx = hs.autoFocusOn;

        char[] hy = new char[0];

        object hu = hy;

        r = hu;

        int hz;

        // A null setting is not equal to the empty string, so null goes to the same step as any
        // non-empty text.
        if (hx == new string(hy))
            hz = 0;
        else
        {
            hz = 1;
        }

        // The next step is 47 for an empty setting and 50 otherwise.
        int hv = hz * 3 + 47;

        c = hv;

        string hw = default;
        return hw;
    }

    /// <summary>
    /// Mirror of the check above with a different step pair.
    /// </summary>
    static string IsOSPlatformTrimExperiment(ref int c, ref int e, ref int g, Exception o,
        ref object r, ref List<string> s, ref string t, ref d x, ref int af, ref IEnumerator<Pane> @as, ref Pane by, ref int cg,
        ref List<(string, string, int?)>.Enumerator @do, ref (string, string, int?) ex, ref string gv, ref IEnumerator<Switch> gw,
        ref Switch gx, ref int? gy, ref float gz, ref string ha, ref Pane hb, ref float hc, ref IEnumerator<Capture> hd,
        ref Capture he, ref int? hf, ref StatementsPart? hg, ref StatementsPart hh, ref int hi, ref string hj, ref Switch hk,
        ref Switch hl, ref TimeSpan hm, ref int hn, ref int ho, ref string hp, ref ByteSize hq, ref string hr,
        Sequence hs, ref StatementsPart? ht)
    {
        int hw;

        if (hs.captures.IndexOf(he) == 0)
            hw = 0;
        else
        {
            hw = 1;
        }

        // The next step is 140 for the first capture and 142 otherwise, including when the capture
        // is not in the list.
        int hu = hw * 2 + 140;

        c = hu;

        string hv = default;
        return hv;
    }

    static void AllDirectoriesNumTimesuff() => MetadataSectionManifestFlagsOnDeserialization();

    /// <summary>
    /// Step choice depends only on whether the pane id goes into the file name.
    /// </summary>
    static string getHoursXmlSegment(ref int c, ref int e, ref int g, Exception o, ref object r, ref List<string> s, ref string t,
        ref d x, ref int af, ref IEnumerator<Pane> @as, ref Pane by, ref int cg, ref List<(string, string, int?)>.Enumerator @do,
        ref (string, string, int?) ex, ref string gv, ref IEnumerator<Switch> gw, ref Switch gx, ref int? gy, ref float gz,
        ref string ha, ref Pane hb, ref float hc, ref IEnumerator<Capture> hd, ref Capture he, ref int? hf,
        ref StatementsPart? hg, ref StatementsPart hh, ref int hi, ref string hj, ref Switch hk, ref Switch hl,
        ref TimeSpan hm, ref int hn, ref int ho, ref string hp, ref ByteSize hq, ref string hr, Sequence hs,
        ref StatementsPart? ht)
    {
        // The next step is 119 when paneIdInFname is set and 117 when it is not.
        int hu = (hs.paneIdInFname ? 1 : 0) * 2 + 117;

        c = hu;

        string hv = default;
        return hv;
    }

    static void SystemAlarmCallbackObjectgetSafeWaitHandle() => ComputeHashGetRootSectionEntry();

    /// <summary>
    /// A null value gives 0.
    /// </summary>
    static int getFailedAssemblyInfoGetObject(ref int? c) => c.GetValueOrDefault();

}
