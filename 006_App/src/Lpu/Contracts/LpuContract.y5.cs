namespace Lpu.Contracts
{
    // The identifier of an LPU contract, as the mass direction form compares it.
    public partial class LpuContract
    {
        public static readonly Rules2.FieldDescriptor FLD_ID = new Rules2.FieldDescriptor("LpuContractID");
    }
}
