using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AttributeSetBuilder
    {
        public static void Add(AttributeSet attributes, string path) => attributes.Add(path);
    }
}
