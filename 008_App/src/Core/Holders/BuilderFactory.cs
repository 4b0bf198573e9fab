using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BuilderFactory
    {
        public static System.Text.StringBuilder Create() => new System.Text.StringBuilder();
    }
}
