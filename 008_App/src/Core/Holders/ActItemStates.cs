namespace Core.Holders
{
    public static partial class ActItemStates
    {
        /// <summary>The state flag of the act item: whether it is added to the act.</summary>
        public static global::VCLib.Entities.DataValue GetState(BillingItems.SchetActItem item) => item.IsAddToAct;
    }
}
