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
        /// <summary>The user of the program's session.</summary>
        public static global::Insurance5.UserRecord GetSessionUser() => CurrentUser.Get();
    }
}
