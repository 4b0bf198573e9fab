using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class TraceAttributes
    {
        /// <summary>The attribute that names the traced entity of a function.</summary>
        public const string Process = "Process";
    }
}
