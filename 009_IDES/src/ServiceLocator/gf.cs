using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class gf
    {
        /// <summary>The process that started the process (the first of the chain it was added to), or itself.</summary>
        public static VCLib.Common.Process bbl(VCLib.Common.Process process)
        {
            VCLib.Common.Process source = process;
            while (source.Previous != null)
                source = source.Previous;
            return source;
        }
    }
}
