// Stand-in for the vendor framework's data types (GEst.Common): the type a value is read as.
using System;
using System.Collections.Generic;
using __n311cf7ddb24ca552cab15fc6;

namespace GEst.Common
{
    /// <summary>The type a value is read as.</summary>
    public enum DataType
    {
        Unknown = 0,
        String = 1,
        Integer = 2,
        Decimal = 3,
        DateTime = 4,
        Boolean = 5,
        Guid = 6,
    }
}
