namespace Contractors2
{
    // The key of a contractor, by which the warranty module chooses the contractors of an LPU's contracts.
    public partial class Contractor
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Owner = new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractorID");
    }
}
