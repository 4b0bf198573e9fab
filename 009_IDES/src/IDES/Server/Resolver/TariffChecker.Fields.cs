using System.Collections.Generic;

namespace IDES.Server.Resolver
{
    public partial class TariffCheck
    {
        /// <summary>The insert rules of the cases' movement type (CollectRequiredAttributes sets them).</summary>
        private List<Rule> rules;
    }
}
