namespace IDES.Entities
{
    /// <summary>The sanction kinds of the schet act's errors.</summary>
    public static partial class ActItem
    {
        /// <summary>
        /// The kind of an expertise error's sanction (its ChargeType): 0 a percentage of the
        /// claimed sum, 1 a fixed sum; anything else (2, empty) none.
        /// </summary>
        public static int CompareSankMEK(ActCatalog.CodeValue kind)
        {
            int value;
            return kind != null && !kind.IsNull && int.TryParse(kind.ToString(), out value) && (value == 0 || value == 1) ? value : 2;
        }
    }

    public static partial class ActCheck
    {
        /// <summary>The process that saves the checked case.</summary>
        public static VCLib.Common.Process GetActCheckByASD(App.Billing.Claims.BillingCase sluch)
        {
            return VCLib.Common.KernelProcesses.Save(sluch);
        }
    }
}
