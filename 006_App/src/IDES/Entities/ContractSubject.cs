namespace IDES.Entities
{
    // A contract unit's link to an LPU contract as the mass direction form reads it: the LPU contract
    // and the organization (the contractor of the contract unit).
    public partial class ContractSubject
    {
        public static readonly Rules2.FieldDescriptor FLD_CONTRACT = new Rules2.FieldDescriptor("LpuContract");
        public static readonly Rules2.FieldDescriptor FLD_ORGANIZATION = new Rules2.FieldDescriptor("ContractSubjectUnit.Contractor");

        public VCLib.Entities.EntityData Contract => VCLib.Entities.EntityGraph.Reference(this, "LpuContract");

        public VCLib.Entities.EntityData Organization => VCLib.Entities.EntityGraph.Reference(VCLib.Entities.EntityGraph.Reference(this, "ContractSubjectUnit"), "Contractor");
    }
}
