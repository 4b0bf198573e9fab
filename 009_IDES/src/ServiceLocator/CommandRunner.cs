using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CommandRunner
    {
        /// <summary>Runs the operation now.</summary>
        public static void Execute(VCLib.Common.IProcessOperation operation) => operation.Run(null);
    }
}
