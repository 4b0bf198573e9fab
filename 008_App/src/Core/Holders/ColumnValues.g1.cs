using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ColumnValues
    {
        public static object GetValue(EntityData entity, ColumnKey column) => Get(entity, column);
    }
}
