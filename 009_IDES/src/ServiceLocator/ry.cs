using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ry
    {
        /// <summary>The path of the attribute the rule writes, as text.</summary>
        public static string ccl(App.Ides.Rules.SumMovementRule rule) => rule.PathToEdit().Value;
    }
}
