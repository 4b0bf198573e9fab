using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CriteriaFactory
    {
        public static __nb75dea943e97984e81c281da.Criteria Create() => new __nb75dea943e97984e81c281da.Criteria();
    }
}
