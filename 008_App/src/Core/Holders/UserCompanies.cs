using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class UserCompanies
    {
        /// <summary>The insurance company of the user, which the policies' contract subject units are compared with.</summary>
        public static object GetCompanyName(global::Insurance5.UserRecord user) => user.InsuranceCompany;
    }
}
