/*
 * Records the addresses of static helpers that read the private fields of Filter, write its id,
 * name and position values, and build one-element position arrays, each held as an nint in its own
 * static array. RegisterInitializers fills only sig_Initializers with the addresses of
 * parameterless wrappers; each of the other arrays stays null until its own Register method runs,
 * directly or through one of those wrappers. A caller must cast each stored address back to the
 * exact function-pointer signature used when it was stored, or the call is undefined.
 */
using System;
using System.Collections.Generic;
using Syncfusion.WinForms.Controls;
using Newtonsoft.Json;

namespace Telnenor.Filters
{
    [JsonObject(MemberSerialization.Fields)]
    internal partial class Filter
    {
        /// <summary>
        /// Static list shared by every Filter; nothing here assigns it, so it is null until set.
        /// </summary>
        internal static List<string> positions;
        /// <summary>
        /// With MemberSerialization.Fields, Json.NET reads and writes these fields directly rather
        /// than going through properties.
        /// </summary>
        private int idValue;
        private string nameValue;
        private int? positionValue;

        /// <summary>
        /// Each array is null until its Register method runs; reading a slot before that throws
        /// NullReferenceException.
        /// </summary>
        private static nint[] sig_IdGetter;
        private static nint[] sig_NameGetter;
        private static nint[] sig_PositionGetter;
        private static nint[] sig_ArrayFactory;
        private static nint[] sig_Setters;
        private static nint[] sig_Initializers;

        private static int GetId(Filter filter) => filter.idValue;

        private static unsafe void RegisterIdGetter()
        {
            sig_IdGetter = new nint[1];
            // The nint holds a raw method address with no type information, so it must be cast
            // back to delegate*<Filter, int> before calling.
            sig_IdGetter[0] = (nint)(delegate*<Filter, int>)&GetId;
        }
        private static string GetName(Filter filter) => filter.nameValue;

        private static unsafe void RegisterNameGetter()
        {
            sig_NameGetter = new nint[1];
            sig_NameGetter[0] = (nint)(delegate*<Filter, string>)&GetName;
        }
        private static int? GetPosition(Filter filter) => filter.positionValue;

        private static unsafe void RegisterPositionGetter()
        {
            sig_PositionGetter = new nint[1];
            sig_PositionGetter[0] = (nint)(delegate*<Filter, int?>)&GetPosition;
        }
        /// <summary>
        /// Takes a non-nullable int, so the element is never null: 3 gives an int?[] holding 3,
        /// boxed as object.
        /// </summary>
        private static object CreatePositionArray(int value) => new int?[] { value };

        private static unsafe void RegisterArrayFactory()
        {
            // Slot 0 is the array factory and slot 1 the base constructor step; readers depend on
            // this order.
            sig_ArrayFactory = new nint[2];
            sig_ArrayFactory[0] = (nint)(delegate*<int, object>)&CreatePositionArray;
            sig_ArrayFactory[1] = (nint)(delegate*<object, void>)&DefaultConstructorBaseStep;
        }
        private static object CreateSetterPositionArray(int value) => new int?[] { value };
        /// <summary>
        /// These write through id, name and position rather than the backing fields, so any logic
        /// in those members runs.
        /// </summary>
        private static void SetId(Filter filter, int value) => filter.id = value;
        private static void SetName(Filter filter, string value) => filter.name = value;

        private static void SetPosition(Filter filter, int? value) => filter.position = value;

        private static unsafe void RegisterSetters()
        {
            // Layout differs from FilterOffset: here the array factory is slot 0 and the
            // constructor step slot 1, followed by the id, name and position setters.
            sig_Setters = new nint[5];
            sig_Setters[0] = (nint)(delegate*<int, object>)&CreateSetterPositionArray;
            sig_Setters[1] = (nint)(delegate*<object, void>)&ValueConstructorBaseStep;
            sig_Setters[2] = (nint)(delegate*<Filter, int, void>)&SetId;
            sig_Setters[3] = (nint)(delegate*<Filter, string, void>)&SetName;
            sig_Setters[4] = (nint)(delegate*<Filter, int?, void>)&SetPosition;
        }
        /// <summary>
        /// Each wrapper has the parameterless void signature, so all five can share the
        /// delegate*&lt;void&gt; slots of sig_Initializers.
        /// </summary>
        private static void InvokeRegisterSetters() => RegisterSetters();
        private static void InvokeRegisterArrayFactory() => RegisterArrayFactory();
        private static void InvokeRegisterPositionGetter() => RegisterPositionGetter();
        private static void InvokeRegisterNameGetter() => RegisterNameGetter();
        private static void InvokeRegisterIdGetter() => RegisterIdGetter();

        /// <summary>
        /// Wraps the array without copying it, so later writes to the array show through; a null
        /// array throws ArgumentNullException.
        /// </summary>
        private static System.Collections.ObjectModel.ReadOnlyCollection<string> CreateEnumerator(string[] items) => new System.Collections.ObjectModel.ReadOnlyCollection<string>(items);
        /// <summary>
        /// The spread builds a new list, enumerating items once.
        /// </summary>
        private static List<string> ToList(IEnumerable<string> items) => [.. items];

        private static unsafe void RegisterInitializers()
        {
            // Slots 0–4 register the other tables in this order; 5 and 6 hold the collection
            // helpers with their own signatures.
            sig_Initializers = new nint[7];
            sig_Initializers[0] = (nint)(delegate*<void>)&InvokeRegisterSetters;
            sig_Initializers[1] = (nint)(delegate*<void>)&InvokeRegisterArrayFactory;
            sig_Initializers[2] = (nint)(delegate*<void>)&InvokeRegisterPositionGetter;
            sig_Initializers[3] = (nint)(delegate*<void>)&InvokeRegisterNameGetter;
            sig_Initializers[4] = (nint)(delegate*<void>)&InvokeRegisterIdGetter;
            sig_Initializers[5] = (nint)(delegate*<string[], System.Collections.ObjectModel.ReadOnlyCollection<string>>)&CreateEnumerator;
            sig_Initializers[6] = (nint)(delegate*<IEnumerable<string>, List<string>>)&ToList;
        }
    }
}
