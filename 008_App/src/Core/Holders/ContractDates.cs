namespace Core.Holders
{
    public static partial class ContractDates
    {
        /// <summary>The time stamp of the contract (MakeDate).</summary>
        public static global::VCLib.Entities.DataValue GetTimestampField(global::Contracts.ContractRecord contract) => contract.Record.GetValue("MakeDate");

        /// <summary>The day of the contract (ContractDate).</summary>
        public static global::VCLib.Entities.DataValue GetDayField(global::Contracts.ContractRecord contract) => contract.Record.GetValue("ContractDate");
    }
}
