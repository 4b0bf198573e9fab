/*
 * Constructors for two private structs of ExpertiseBatchWorker: one pairs a resolver with its
 * criteria, the other groups such pairs under an integer type.
 */
using Processing;
using System;
using System.Collections.Generic;
using IDES.Server.Resolver;
using c907e177a6d3453bafa238ca3ce47efb;

namespace MedicalExpertise
{
    /// <summary>
    /// Резолвер для процессов с привязкой к счету.
    /// </summary>
    internal partial class ExpertiseBatchWorker : ProcessHandlerBase
    {
        private partial struct ResolverBinding
        {
            /// <summary>
            /// Stores the resolver in ajr and the criteria in ajs as given, with no null check.
            /// </summary>
            public ResolverBinding(IResolver resolver, ResolveCriteria criteria)
            {
                ajr = resolver;
                ajs = criteria;
            }
        }

        private partial struct ResolverGroup
        {
            public ResolverGroup(List<ResolverBinding> resolvers, Int32 type)
            {
                // Keeps a reference to the list, not a copy, so later changes to it show in the
                // group.
                ajt = resolvers;
                aju = type;
            }
        }
    }
}
