using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class sa
    {
        /// <summary>The expression of the value the rule writes, as text.</summary>
        public static string ccr(App.Ides.Rules.SumMovementRule rule) => rule.AssignValueLexeme().Value;
    }
}
