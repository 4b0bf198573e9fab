using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CriteriaBuilder
    {
        public static void Add(__nb75dea943e97984e81c281da.Criteria criteria, __n311cf7ddb24ca552cab15fc6.AttributeKey condition) => criteria.Add(condition);
    }
}
