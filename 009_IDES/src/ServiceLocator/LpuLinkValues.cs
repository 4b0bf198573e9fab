using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class LpuLinkValues
    {
        /// <summary>The key of the clinic the link names (null for none).</summary>
        public static object GetLpu(App.Lpus.Lpu2 link) => link?.Key;
    }
}
