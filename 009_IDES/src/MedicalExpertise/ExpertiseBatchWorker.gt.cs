using System;
using System.Collections.Generic;
using IDES.Server.Resolver;

namespace MedicalExpertise
{
    internal partial class ExpertiseBatchWorker
    {
        private partial struct ResolverBinding
        {
            private IResolver ajr;
            private ResolveCriteria ajs;

            public IResolver Resolver => ajr;
            public ResolveCriteria Criteria => ajs;
        }

        private partial struct ResolverGroup
        {
            private List<ResolverBinding> ajt;
            private Int32 aju;

            public List<ResolverBinding> ResolverList => ajt;
            public Int32 Type => aju;
        }
    }
}
