namespace Core.Holders
{
    public static partial class FilialReader
    {
        /// <summary>The branch (insurance company) that the invoice belongs to.</summary>
        public static Insurance6.InsuranceCompany GetFilial(Billing2.Invoice invoice) => invoice.InsuranceCompany;
    }
}
