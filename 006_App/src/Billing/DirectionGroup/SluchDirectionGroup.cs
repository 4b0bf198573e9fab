namespace Billing.DirectionGroup
{
    // A schet's case-direction group (a record of the referral attach form): the values its
    // cases and directions are matched by (the policy, the contract program, the contract unit's link with
    // the LPU contract) and the case and direction it pairs. The values are read as entities (their identity, ID).
    public partial class SluchDirectionGroup
    {
        public VCLib.Entities.EntityData FirstMatchValue => Policy();

        public VCLib.Entities.EntityData SecondMatchValue => ContractProgram();

        public VCLib.Entities.EntityData ThirdMatchValue => ContractSubjectLinkLpuContract();

        public App.Insurance.Directions.Direction RENVIFEN_DIRECTION => Direction();

        public App.Billing.Claims.BillingCase SCHET_SLUCH => SchetSluch();
    }
}
