using Telnenor.Sequences;
using Newtonsoft.Json;
using obnoRel;
using System.ComponentModel;
using Telnenor.Filters;
using Telnenor.Profiles;

namespace Telnenor.FormKDAddCustom
{
    /// <summary>
    /// The settings file's root. Serialized by fields, so the field names are the JSON keys.
    /// </summary>
    [JsonObject(MemberSerialization.Fields)]
    internal class Config
    {
        internal BindingList<Sequence> sequences = new();
        internal BindingList<Switch> switches = new();
        internal BindingList<Filter> filters = new();
        internal BindingList<FilterOffset> filterOffsets = new();
        internal BindingList<CaptureGain> captureGain = new();
        internal BindingList<Platesolve> platesolves = new();
        internal BindingList<Autofocus> autofocuses = new();
        internal bool useFilterNameNotId;
    }
}
