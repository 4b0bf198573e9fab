using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ee
    {
        /// <summary>The exception that the condition belongs to.</summary>
        public static __nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7 awl(__naa32beb4ef8878565b8d6461.CaseRecord condition) => condition.Rule;
    }
}
