using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class SubscriptionSource
    {
        /// <summary>The processes that a holder watches before its own (the base holder watches none).</summary>
        public static List<ProcessDefinition> GetBaseSubscriptions(Processing.ProcessHandlerBase handler) => new List<ProcessDefinition>();
    }
}
