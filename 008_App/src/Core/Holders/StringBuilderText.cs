using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class StringBuilderText
    {
        public static string ToText(System.Text.StringBuilder builder) => builder.ToString();
    }
}
