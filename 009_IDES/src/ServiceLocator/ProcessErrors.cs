using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessErrors
    {
        /// <summary>Stops the process with the error.</summary>
        public static void SetError(VCLib.Common.Process process, string text) => process.AddError(text);
    }
}
