using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IDES.Server.Resolver;
using VCLib.Common;
using VCLib.Entities;

namespace ActionProcessing
{
    internal partial class ActionProcessor
    {
        internal partial struct ResolverEntry
        {
            public IDES.Server.Resolver.IResolver Resolver;
            public ResolveCriteria Criteria;
        }

        internal partial struct ResolverGroup
        {
            public List<ResolverEntry> Resolvers;
            /// <summary>The group's expertise type; 1: its errors go to the territorial fund with sanctions.</summary>
            public int Type;
        }

        /// <summary>
        /// Runs the schet expertise (ExpertiseSchet) on the schet that is the process's argument: the
        /// resolvers of every criteria group check every case of the schet; a case that a group finds
        /// errors in gets an item of the schet's act (made when the schet has none) with an error per
        /// code, and sanctions when the group's type is 1. The result is the act; what changed is
        /// saved by the process's sub-processes, after the handler.
        /// </summary>
        public override void Execute(Process process, ProcessOutput output)
        {
            if (process.Name != "ExpertiseSchet")
                return;
            Billing2.Invoice schet = ExpertiseRun.Argument(process)?.As<Billing2.Invoice>()
                ?? throw new ArgumentException("The process ExpertiseSchet runs on a schet (IDES.SCHET)");
            SCHET_ACT act = (SCHET_ACT)EntityGraph.Reference(schet, "SchetAct");
            if (act == null)
            {
                act = (SCHET_ACT)SessionContext.Current.CreateInstance("IDES.SCHET_ACT", true);
                EntityGraph.SetReference(act, "Schet", schet);
                EntityGraph.SetReference(schet, "SchetAct", act);
            }
            var actItems = new Dictionary<Guid, SCHET_ACT_ITEM>();
            foreach (SCHET_ACT_ITEM item in EntityGraph.Items(act, "SchetActItems").Cast<SCHET_ACT_ITEM>())
                if (item.SchetSluch != null)
                    actItems[new Identifiers.KeyValue(item.SchetSluch.Key).Value] = item;

            List<ExpertiseRun.Group> groups = ExpertiseRun.Build(null, DateTime.Today, new Dictionary<string, AttributeKey>());
            var resolvers = new SortedList<int, ResolverGroup>();
            foreach (ExpertiseRun.Group group in groups)
                resolvers.Add(group.Key, new ResolverGroup
                {
                    Resolvers = group.Resolvers.Select(r => new ResolverEntry { Resolver = r.Key, Criteria = r.Value }).ToList(),
                    Type = group.Type
                });
            try
            {
                ExpertiseRun.Prepare(groups, new AttributeCollector(), schet);
                var rows = new EntityCollection(EntityGraph.Items(schet, "Sluchs"));
                var parameters = new Hashtable
                {
                    ["QueryResult"] = rows,
                    ["Process"] = process,
                    ["SortedList<int, ResolversList>"] = resolvers,
                    ["SCHET_ACT"] = act,
                    ["actItems"] = actItems,
                };
                ExpertiseRun.Run(rows, parameters, ProcessQueryActions);
            }
            finally
            {
                ExpertiseRun.Dispose(groups);
            }
            process.AddResult(act);
            process.AddResult(schet);
            output.Result = act;
        }
    }
}
