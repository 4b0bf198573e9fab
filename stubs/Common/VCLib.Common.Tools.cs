// Stand-in for the vendor framework's text helpers (VCLib.Common.Tools).
using System;
using System.Collections.Generic;
using VCLib.Entities;

namespace VCLib.Common.Tools
{
    public static partial class StringTextConverter
    {
        /// <summary>The text without leading and trailing blanks; null stays null.</summary>
        public static string AllTrim(string text) => text?.Trim();
    }
}
