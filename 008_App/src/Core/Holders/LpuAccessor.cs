using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class LpuAccessor
    {
        /// <summary>The clinic's code, or null without a clinic.</summary>
        public static TextValue GetLpu(global::App.Lpus.Lpu2 lpu) => lpu?.Code();
    }
}
