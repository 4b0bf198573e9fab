namespace ContractSubjectLinks
{
    // The LPU contract of a contract unit's link, as the mass direction form filters by it.
    public partial class ContractSubjectLinkLpuContract
    {
        public static readonly Rules2.FieldDescriptor FLD_CONTRACT = new Rules2.FieldDescriptor("LpuContract");
    }
}
