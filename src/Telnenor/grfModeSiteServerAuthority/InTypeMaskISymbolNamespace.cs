using System.Collections.Generic;
using System.ComponentModel;

namespace Telnenor.grfModeSiteServerAuthority
{
    /// <summary>
    /// The list every model keeps its items in: a Collection that grids bind to and that tells
    /// them when it changes.
    /// </summary>
    internal class InTypeMaskISymbolNamespace<T> : BindingList<T>
    {
        public InTypeMaskISymbolNamespace()
        {
        }

        public InTypeMaskISymbolNamespace(IList<T> items) : base(items)
        {
        }
    }
}
