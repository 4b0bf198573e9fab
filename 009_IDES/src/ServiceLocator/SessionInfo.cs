/*
 * Gives the user the program currently works for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class SessionInfo
    {
        /// <summary>The user the program works for.</summary>
        public static EntityData GetCurrent() => Core.Holders.CurrentUser.Get();
        /// <summary>
        /// Gives the same result as GetCurrent; both read Core.Holders.CurrentUser.
        /// </summary>
        public static EntityData GetCurrentUser() => Core.Holders.CurrentUser.Get();
    }
}
