using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessReplication
    {
        /// <summary>The first process of the run the process belongs to (the one it was added to, and so on up).</summary>
        public static Process GetRoot(Process process, bool create)
        {
            Process root = process;
            while (root.Previous != null)
                root = root.Previous;
            return root;
        }
    }
}
