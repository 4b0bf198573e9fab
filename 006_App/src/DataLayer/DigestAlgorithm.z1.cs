// DataLayer proxy DigestAlgorithm (z1): as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class DigestAlgorithm
    {
        /// <summary>The row the process runs for: a schet case as its view.</summary>
        public static object GetValue(VCLib.Common.Process process) => process.Value is EntityData row && row.Definition.Name == "IDES.SCHET_SLUCH" ? new Entities.Cases.ExpertiseCase(row) : process.Value;
    }
}
