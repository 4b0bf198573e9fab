using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessOptions
    {
        /// <summary>Asks for the handler's second step (Complete), which runs in the process's transaction.</summary>
        public static void SetTransactional(VCLib.Common.Process process, bool value) => process.NeedFinally = value;
        public static void SetServerOnly(VCLib.Common.Process process, bool value) => process.RunOnServer = value;
        /// <summary>Marks the process to run without showing its progress.</summary>
        public static void SetSilent(VCLib.Common.Process process, bool value) => process.Interactive = !value;
    }
}
