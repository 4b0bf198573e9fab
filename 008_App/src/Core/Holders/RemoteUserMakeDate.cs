/*
 * Reads the make date of a remote user as a DateValue through its MakeDate call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class RemoteUserMakeDate
    {
        public static DateValue Get(global::App.Security.RemoteUser user) => user.MakeDate();
    }
}
