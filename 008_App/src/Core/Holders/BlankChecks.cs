using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BlankChecks
    {
        public static bool IsBlank(string text) => string.IsNullOrWhiteSpace(text);
    }
}
