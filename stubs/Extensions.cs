// Stand-in for two .NET Core library methods that net48 lacks: Enumerable.FirstOrDefault(source, defaultValue) and string.Split(string, StringSplitOptions).
namespace System.Linq
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Returns the first element of the sequence, or defaultValue when it is empty.
        /// </summary>
        public static TSource FirstOrDefault<TSource>(this IEnumerable<TSource> source, TSource defaultValue)
        {
            foreach (TSource item in source)
                return item;
            return defaultValue;
        }
    }
}

namespace System
{
    public static class StringExtensions
    {
        /// <summary>
        /// Splits the text at each occurrence of the separator string.
        /// </summary>
        public static string[] Split(this string text, string separator, StringSplitOptions options) => text.Split(new[] { separator }, options);
    }
}
