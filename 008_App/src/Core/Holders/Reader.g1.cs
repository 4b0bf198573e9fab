using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Reader
    {
        public static string NotNull(ColumnKey key) => key.Name;
    }
}
