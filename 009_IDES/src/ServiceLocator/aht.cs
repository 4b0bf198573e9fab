using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class aht
    {
        public static string dlq(Columns.ColumnKey column) => column.Name;
    }
}
