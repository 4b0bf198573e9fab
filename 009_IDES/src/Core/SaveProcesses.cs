namespace Core
{
    public static partial class SaveProcesses
    {
        /// <summary>The kernel process that saves the entity (KERNEL_INSERT for a new one, else KERNEL_UPDATE).</summary>
        public static VCLib.Common.Process Create(VCLib.Entities.EntityData entity) =>
            new VCLib.Common.Process(entity.IsNew() ? "KERNEL_INSERT" : "KERNEL_UPDATE", new Collections2.QueryResult(entity));

        public static VCLib.Common.Process CreateForCase(App.Billing.Claims.BillingCase record) => Create(record);
    }
}
