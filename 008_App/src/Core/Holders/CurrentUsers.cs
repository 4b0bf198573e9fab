using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CurrentUsers
    {
        /// <summary>The user signed in to the program.</summary>
        public static global::Insurance5.UserRecord Get() => CurrentUser.Get();
    }
}
