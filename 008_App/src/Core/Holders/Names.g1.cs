using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Names
    {
        public static ColumnKey GetCode(FieldDescriptor field) => new ColumnKey(field.Name);

        public static ColumnKey GetColumn(FieldDescriptor field) => new ColumnKey(field.Name);
    }
}
