using System.Collections.Generic;

namespace Telnenor.FormKDAddCustom
{
    /// <summary>
    /// The program's shared state: the loaded configuration and the shared list of texts.
    /// </summary>
    internal static class Globals
    {
        internal static class Current
        {
            internal static Config config;
            internal static List<string> strings = [];
        }
    }
}
