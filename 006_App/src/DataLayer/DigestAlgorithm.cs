using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy DigestAlgorithm
namespace DataLayer
{
    public static partial class DigestAlgorithm
    {
    }
}

// DataLayer proxy DigestAlgorithm: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class DigestAlgorithm
    {
        /// <summary>The row the process runs for: a schet case as its view.</summary>
        public static object GetValue(VCLib.Common.Process process) => process.Value is EntityData row && row.Definition.Name == "IDES.SCHET_SLUCH" ? new Entities.Cases.ExpertiseCase(row) : process.Value;
    }
}

// DataLayer proxy DigestAlgorithm
namespace DataLayer
{
    public static partial class DigestAlgorithm
    {
        /// <summary>The entity the process runs on (a schet: as the selection form's schet).</summary>
        public static object GetTarget(VCLib.Common.Process process) => ReestrItemAccess.AsSchet(process["Argument"]) ?? process["Argument"];
    }
}
