using Metalama.Compiler.UCOMIRunningObjectTableTaskWaitEnd;
using Newtonsoft.Json;
using obnoRel;
using Telnenor.grfModeSiteServerAuthority;
using Telnenor.MetadataExceptionMissingMethodException;

namespace Telnenor.FormKDAddCustom
{
    /// <summary>
    /// The settings file's root. Serialized by fields, so the field names are the JSON keys.
    /// </summary>
    [JsonObject(MemberSerialization.Fields)]
    internal class Config
    {
        internal InTypeMaskISymbolNamespace<Sequence> sequences = new();
        internal InTypeMaskISymbolNamespace<Switch> switches = new();
        internal InTypeMaskISymbolNamespace<Filter> filters = new();
        internal InTypeMaskISymbolNamespace<FilterOffset> filterOffsets = new();
        internal InTypeMaskISymbolNamespace<CaptureGain> captureGain = new();
        internal InTypeMaskISymbolNamespace<Platesolve> platesolves = new();
        internal InTypeMaskISymbolNamespace<Autofocus> autofocuses = new();
        internal bool useFilterNameNotId;
    }
}
