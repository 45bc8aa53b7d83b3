/*
 * Holds one autofocus profile as a set of plain settings; nullable gain, exposure and initial tell
 * an unset value apart from zero. Json.NET reads and writes the private fields directly, so the
 * internal properties only serve code access.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Telnenor.Profiles
{
    /// <summary>
    /// Fields mode makes the private field names the JSON keys, so renaming a field changes the key
    /// used for its value.
    /// </summary>
    [JsonObject(MemberSerialization.Fields)]
    internal class Autofocus
    {
        /// <summary>
        /// Static, so one list is shared by every profile rather than held per instance.
        /// </summary>
        internal static List<int> stepsValues = [];

        private int id;
        internal int Id { get => id; set => id = value; }
        private string name;
        internal string Name { get => name; set => name = value; }
        private int? gain;
        internal int? Gain { get => gain; set => gain = value; }
        private int? exposure;
        internal int? Exposure { get => exposure; set => exposure = value; }
        private int? initial;
        internal int? Initial { get => initial; set => initial = value; }
        private int steps;
        internal int Steps { get => steps; set => steps = value; }
        private int backlash;
        internal int Backlash { get => backlash; set => backlash = value; }
        private int over;
        internal int Over { get => over; set => over = value; }
        private int cool;
        internal int Cool { get => cool; set => cool = value; }
        private int err;
        internal int Err { get => err; set => err = value; }
        private bool dirNegative;
        internal bool DirNegative { get => dirNegative; set => dirNegative = value; }
    }
}
