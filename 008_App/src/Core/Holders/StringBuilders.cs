using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class StringBuilders
    {
        public static void Append(System.Text.StringBuilder builder, string text) => builder.Append(text);
    }
}
