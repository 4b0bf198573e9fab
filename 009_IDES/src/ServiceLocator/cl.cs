using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class cl
    {
        /// <summary>Marks the process to run in the server program.</summary>
        public static void ask(VCLib.Common.Process process, bool value) => process.RunOnServer = value;
    }
}
