/*
 * Sets a user record's insurance company to the given company.
 */
namespace Core.Holders
{
    public static partial class UserWriter
    {
        public static void SetInsuranceCompany(Insurance5.UserRecord user, Insurance6.InsuranceCompany company) => user.InsuranceCompany = company;
    }
}
