using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class _Converter
    {
        /// <summary>The key of the entity as text: the values of the key parts joined by the separator.</summary>
        public static string ConvertKey(Runtime2.RecordMapBase holder, __n3d3c631b164801b4bfb9f42c.AddressElement element, string separator, List<VCLib.Common.KeyPart> parts) =>
            string.Join(separator, parts.Where(p => p != null && p.Value != null).Select(p => System.Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture)));
    }
}
