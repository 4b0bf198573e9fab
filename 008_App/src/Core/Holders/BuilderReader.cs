using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BuilderReader
    {
        public static string GetText(System.Text.StringBuilder builder) => builder.ToString();
    }
}
