using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BuilderWriter
    {
        public static System.Text.StringBuilder Append(System.Text.StringBuilder builder, string text) => builder.Append(text);
    }
}
