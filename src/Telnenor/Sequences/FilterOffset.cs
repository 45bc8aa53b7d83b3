/*
 * Keeps static function-pointer tables for FilterOffset, whose id, offset and name are held in
 * private fields and serialized field by field through Json.NET. Getter tables read those fields
 * directly, while the setter table writes through the id, offset and name members and also holds a
 * base constructor step and a helper that boxes an int into a one-element int?[].
 * RegisterInitializers records the wrappers that fill each table, plus two helpers for turning
 * string sequences into collections. Every table is null until its own Register method has run.
 */
using System;
using System.Collections.Generic;
using Syncfusion.WinForms.Controls;
using Newtonsoft.Json;

namespace Telnenor.Sequences
{
    [JsonObject(MemberSerialization.Fields)]
    internal partial class FilterOffset
    {
        /// <summary>
        /// Shared across all instances and never assigned here, so it starts as null.
        /// </summary>
        internal static List<string> positions;
        /// <summary>
        /// Both id and offset are nullable here, unlike Filter, whose id is a plain int.
        /// </summary>
        private int? idValue;
        private int? offsetValue;
        private string nameValue;

        /// <summary>
        /// An address stored in a slot is only valid when called through the same signature it was
        /// cast from.
        /// </summary>
        private static nint[] sig_IdGetter;
        private static nint[] sig_OffsetGetter;
        private static nint[] sig_NameGetter;
        private static nint[] sig_Callback;
        private static nint[] sig_Setters;
        private static nint[] sig_Initializers;


        private static int? GetId(FilterOffset filterOffset) => filterOffset.idValue;

        private static unsafe void RegisterIdGetter()
        {
            sig_IdGetter = new nint[1];
            // A caller must cast this address back to delegate*<FilterOffset, int?> before
            // invoking it.
            sig_IdGetter[0] = (nint)(delegate*<FilterOffset, int?>)&GetId;
        }
        private static int? GetOffset(FilterOffset filterOffset) => filterOffset.offsetValue;

        private static unsafe void RegisterOffsetGetter()
        {
            sig_OffsetGetter = new nint[1];
            sig_OffsetGetter[0] = (nint)(delegate*<FilterOffset, int?>)&GetOffset;
        }
        private static string GetName(FilterOffset filterOffset) => filterOffset.nameValue;

        private static unsafe void RegisterNameGetter()
        {
            sig_NameGetter = new nint[1];
            sig_NameGetter[0] = (nint)(delegate*<FilterOffset, string>)&GetName;
        }
        private static unsafe void RegisterCallback()
        {
            sig_Callback = new nint[1];
            // This single-slot table holds only the base constructor step, which Filter keeps in
            // slot 1 of its array-factory table instead.
            sig_Callback[0] = (nint)(delegate*<object, void>)&DefaultConstructorBaseStep;
        }
        /// <summary>
        /// Example: 7 returns an int?[] of length 1 holding 7; a null element cannot come from this
        /// method.
        /// </summary>
        private static object CreateIdArray(int value) => new int?[] { value };
        /// <summary>
        /// These setters assign through the members rather than the backing fields, so any checks
        /// in those members still apply.
        /// </summary>
        private static void SetId(FilterOffset filterOffset, int? value) => filterOffset.id = value;
        private static void SetOffset(FilterOffset filterOffset, int? value) => filterOffset.offset = value;
        private static void SetName(FilterOffset filterOffset, string value) => filterOffset.name = value;

        private static unsafe void RegisterSetters()
        {
            sig_Setters = new nint[5];
            // Order here is constructor step at slot 0 and id-array factory at slot 1, the reverse
            // of Filter, so code indexing these slots must not be shared between the two classes.
            sig_Setters[0] = (nint)(delegate*<object, void>)&ValueConstructorBaseStep;
            sig_Setters[1] = (nint)(delegate*<int, object>)&CreateIdArray;
            sig_Setters[2] = (nint)(delegate*<FilterOffset, int?, void>)&SetId;
            sig_Setters[3] = (nint)(delegate*<FilterOffset, int?, void>)&SetOffset;
            sig_Setters[4] = (nint)(delegate*<FilterOffset, string, void>)&SetName;
        }
        /// <summary>
        /// These wrappers give every Register method the parameterless void signature that
        /// sig_Initializers expects.
        /// </summary>
        private static void InvokeRegisterSetters() => RegisterSetters();
        private static void InvokeRegisterCallback() => RegisterCallback();
        private static void InvokeRegisterNameGetter() => RegisterNameGetter();
        private static void InvokeRegisterOffsetGetter() => RegisterOffsetGetter();
        private static void InvokeRegisterIdGetter() => RegisterIdGetter();

        /// <summary>
        /// Wraps the array as a read-only view; it does not copy, and a null array throws.
        /// </summary>
        private static System.Collections.ObjectModel.ReadOnlyCollection<string> CreateEnumerator(string[] items) => new System.Collections.ObjectModel.ReadOnlyCollection<string>(items);
        /// <summary>
        /// Returns a fresh list, so changes to it do not affect the source.
        /// </summary>
        private static List<string> ToList(IEnumerable<string> items) => [.. items];


        private static unsafe void RegisterInitializers()
        {
            // Registration runs in slot order 0 through 4 if invoked in sequence; slots 5 and 6
            // have different signatures and must not be called as delegate*<void>.
            sig_Initializers = new nint[7];
            sig_Initializers[0] = (nint)(delegate*<void>)&InvokeRegisterSetters;
            sig_Initializers[1] = (nint)(delegate*<void>)&InvokeRegisterCallback;
            sig_Initializers[2] = (nint)(delegate*<void>)&InvokeRegisterNameGetter;
            sig_Initializers[3] = (nint)(delegate*<void>)&InvokeRegisterOffsetGetter;
            sig_Initializers[4] = (nint)(delegate*<void>)&InvokeRegisterIdGetter;
            sig_Initializers[5] = (nint)(delegate*<string[], System.Collections.ObjectModel.ReadOnlyCollection<string>>)&CreateEnumerator;
            sig_Initializers[6] = (nint)(delegate*<IEnumerable<string>, List<string>>)&ToList;
        }
    }
}
