namespace Core.Holders
{
    public static partial class DefaultInsurance
    {
        /// <summary>The insurance company a new user belongs to: the one of the session's user.</summary>
        public static Insurance6.InsuranceCompany GetCompany() => Session.GetSessionInsuranceCompany();
    }
}
