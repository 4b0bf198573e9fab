/*
 * Installs a running starter as the one that ModuleStarter hands out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ModuleRegistry
    {
        /// <summary>Has the running program's starter give out the starter (ModuleStarter.Current).</summary>
        public static void Register(__nafee6276dd208e7b6fb413c3.ModuleStarter starter)
        {
            // Only the first registration takes effect. Once StarterProvider is set, later
            // starters are ignored, and the lambda keeps returning the first starter it captured.
            if (__nafee6276dd208e7b6fb413c3.ModuleStarter.StarterProvider == null)
                __nafee6276dd208e7b6fb413c3.ModuleStarter.StarterProvider = () => starter;
        }
    }
}
