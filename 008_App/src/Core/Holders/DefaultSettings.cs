using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DefaultSettings
    {
        /// <summary>The settings that give new entities their default values: the program's entity model.</summary>
        public static global::Definitions.EntityModel Current() => global::Definitions.EntityModel.Current;
    }
}
