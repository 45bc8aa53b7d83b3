using System.Collections;
using System.Collections.Generic;

namespace Telnenor.PolicyStatementCancellationPending;

/// <summary>
/// What a collection expression of fixed values becomes: a read-only list over the array.
/// </summary>
internal sealed class DictionaryEnumeratorByKeysCMSSECTIONIDPERMISSIONSETSECTION<T>(T[] items) : IReadOnlyList<T>
{
    public T this[int index] => items[index];

    public int Count => items.Length;

    public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
}
