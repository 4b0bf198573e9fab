using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class _ConfigParameters
    {
        /// <summary>The file of the passports found invalid (series,number a line): the server's setting BadPassportsFile.</summary>
        public static string PassportExpiredPath => IDES.Server.Configuration.BadPassportsFile;
    }
}
