// DataLayer proxy OrganizationSettings
using System.Linq;

namespace DataLayer
{
    public static partial class OrganizationSettings
    {
        /// <summary>The LPU's sum mode (1: contracts are offered by the personal sums of its policies).</summary>
        public static VCLib.Entities.DataValue GetSumMode(PolicyAccountForms.LpuEntity organization) => FormRecords.Cell(organization?.Entity, new __n311cf7ddb24ca552cab15fc6.AttributeKey("SumMode"));
    }
}
