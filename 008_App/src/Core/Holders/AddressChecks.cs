using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AddressChecks
    {
        /// <summary>Whether any column of the address other than its key (or, without skipKey, any column) holds a value.</summary>
        public static bool IsFilled(EntityData address, bool skipKey) =>
            address.Definition.Attributes.Any(a => !(skipKey && a == address.Definition.KeyAttribute)
                && !(a is global::InverseReferences.InverseReferenceAttribute) && !address.Record.GetValue(a.Name).IsEmpty);
    }
}
