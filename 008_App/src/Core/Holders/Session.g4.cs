namespace Core.Holders
{
    public static partial class Session
    {
        /// <summary>The insurance company (branch) of the session's user.</summary>
        public static Insurance6.InsuranceCompany GetSessionInsuranceCompany() => CurrentUser.Get()?.InsuranceCompany;
    }
}
