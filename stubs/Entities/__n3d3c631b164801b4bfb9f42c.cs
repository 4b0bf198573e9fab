// Stand-in for the vendor framework's data element (an obfuscated namespace): what every entity
// of the store is to the code that walks entities without knowing their class.
using System;

namespace __n3d3c631b164801b4bfb9f42c
{
    public partial interface AddressElement
    {
        /// <summary>The entity's key as a Guid (Identifiers.IdValue.ToGuid).</summary>
        Guid Код { get; }

        /// <summary>The value of the attribute (a referenced entity for a reference).</summary>
        object this[string attribute] { get; set; }

        /// <summary>The entity that the path of references (names joined by dots) reaches, or null.</summary>
        object GetLinkedObject(string attribute);
    }
}
