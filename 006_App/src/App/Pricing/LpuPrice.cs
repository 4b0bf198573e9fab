namespace App.Pricing
{
    // An LPU price as the warranty module reads it: its LPU, its date, its contractors' prices and the
    // session its new rows are made in; the attributes of its services and contractors' prices.
    public partial class LpuPrice
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Prices = new __n311cf7ddb24ca552cab15fc6.AttributeKey("LpuContractorServices");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Services = new __n311cf7ddb24ca552cab15fc6.AttributeKey("LpuServices");

        public VCLib.Entities.EntityData Organization => ((VCLib.Entities.ReferenceValue)Record.GetValue("Lpu")).Entity;

        public System.DateTime ReportDate => DateBegin.Value;

        public Acts.EntityCollection ContractorServices => (Acts.EntityCollection)Record.GetValue("LpuContractorServices");

        public Sessions.Partition Session => Partition ?? Sessions.Partition.Default;
    }
}
