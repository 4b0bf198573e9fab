using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Session
    {
        /// <summary>The user of the current session.</summary>
        public static global::Insurance5.UserRecord GetCurrent() => CurrentUser.Get();
    }
}

namespace Core.Holders
{
    public static partial class Session
    {
        public static System.DateTime Now => System.DateTime.Now;
    }
}

namespace Core.Holders
{
    public static partial class Session
    {
        /// <summary>The user of the program's session.</summary>
        public static global::Insurance5.UserRecord GetSessionUser() => CurrentUser.Get();
    }
}

namespace Core.Holders
{
    public static partial class Session
    {
        /// <summary>The insurance company (branch) of the session's user.</summary>
        public static Insurance6.InsuranceCompany GetSessionInsuranceCompany() => CurrentUser.Get()?.InsuranceCompany;
    }
}
