using System.IO;
using Newtonsoft.Json;

namespace Telnenor.Sequences;

/// <summary>
/// Saves the configuration to the file it was loaded from.
/// </summary>
internal static class ConfigFile
{
    /// <summary>
    /// The file the configuration was loaded from; set by Program when it loads it.
    /// </summary>
    internal static string configPath;

    internal struct SaveResult
    {
    }

    /// <summary>
    /// Writes value as JSON to configPath.
    /// </summary>
    internal static SaveResult Save(object value)
    {
        File.WriteAllText(configPath, JsonConvert.SerializeObject(value, Formatting.Indented));
        return default;
    }
}
