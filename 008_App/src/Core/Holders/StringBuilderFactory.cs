using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class StringBuilderFactory
    {
        public static System.Text.StringBuilder Create() => new System.Text.StringBuilder();
    }
}
