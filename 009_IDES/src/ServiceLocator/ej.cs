using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ej
    {
        /// <summary>The exception condition's key.</summary>
        public static object awv(__naa32beb4ef8878565b8d6461.CaseRecord condition) => condition.Key;
    }
}
