/*
 * Gives the active flag of a sum movement rule.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class tj
    {
        /// <summary>
        /// Returns ActiveRule's flag value rather than a plain bool.
        /// </summary>
        public static Flags.BoolValue cfl(App.Ides.Rules.SumMovementRule rule) => rule.ActiveRule();
    }
}
