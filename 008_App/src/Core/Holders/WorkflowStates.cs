namespace Core.Holders
{
    public static partial class WorkflowStates
    {
        /// <summary>The workflow state of the invoice: its status code.</summary>
        public static global::VCLib.Entities.DataValue Get(Billing2.Invoice invoice) => invoice.Status;
    }
}
