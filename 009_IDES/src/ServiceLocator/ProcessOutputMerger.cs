using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessOutputMerger
    {
        /// <summary>Takes the other output's messages, and its result where this output has none.</summary>
        public static void Merge(VCLib.Common.ProcessOutput output, VCLib.Common.ProcessOutput other)
        {
            output.Messages.AddRange(other.Messages);
            if (output.Result == null)
                output.Result = other.Result;
        }
    }
}
