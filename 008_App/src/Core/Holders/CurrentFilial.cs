namespace Core.Holders
{
    public static partial class CurrentFilial
    {
        /// <summary>The branch of the session: its user's insurance company.</summary>
        public static Insurance6.InsuranceCompany Get() => Session.GetSessionInsuranceCompany();
    }
}
