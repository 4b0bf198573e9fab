// DataLayer proxy arn

namespace DataLayer
{
    public static partial class arn
    {
        /// <summary>The form of a case of an invoice that an LPU makes (LpuSchetCreationCtx).</summary>
        public static global::Ides.Client.Billing.SchetSluchEditForm jch() => new global::Ides.Client.Billing.SchetSluchEditForm();
    }
}
