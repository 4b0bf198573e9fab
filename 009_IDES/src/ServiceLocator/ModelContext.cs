using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ModelContext
    {
        /// <summary>The partition the program works in.</summary>
        public static Sessions.Partition GetCurrent() => Sessions.Partition.Default;
    }
}
