using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IDES.Server.Resolver;
using VCLib.Common;
using VCLib.Entities;

namespace App.Resolving
{
    internal partial class ResolverRunner
    {
        /// <summary>
        /// Runs the schet expertise (ExpertiseSchet) on the schet that is the process's argument, as
        /// ActionProcessor does: the resolvers of every criteria group check every case of the
        /// schet; a case that a group finds errors in gets an item of the schet's act with an error
        /// per error description, and sanctions when the group's type is 1. The result is the act;
        /// what changed is saved by the process's sub-processes, after the handler.
        /// </summary>
        public override void Execute(Process process, ProcessOutput output)
        {
            if (process.Name != "ExpertiseSchet")
                return;
            Billing2.Invoice schet = ExpertiseRun.Argument(process)?.As<Billing2.Invoice>()
                ?? throw new ArgumentException("The process ExpertiseSchet runs on a schet (IDES.SCHET)");
            SchetAct act = (SchetAct)EntityGraph.Reference(schet, "SchetAct");
            if (act == null)
            {
                act = (SchetAct)PersistentSupport.CreateNew("RENVIFEN.SCHET_ACT", true);
                EntityGraph.SetReference(act, "Schet", schet);
                EntityGraph.SetReference(schet, "SchetAct", act);
            }
            var actItems = new Dictionary<Guid, SchetActItem>();
            foreach (SchetActItem item in EntityGraph.Items(act, "SchetActItems").Cast<SchetActItem>())
                if (item.SchetSluch != null)
                    actItems[new Identifiers.KeyValue(item.SchetSluch.Key).Value] = item;

            List<ExpertiseRun.Group> groups = ExpertiseRun.Build(null, DateTime.Today, new Dictionary<string, AttributeKey>());
            var resolvers = new SortedList<int, ResolverGroup>();
            foreach (ExpertiseRun.Group group in groups)
                resolvers.Add(group.Key, new ResolverGroup(group.Resolvers.Select(r => new ResolverEntry(r.Key, r.Value)).ToList(), group.Type));
            try
            {
                ExpertiseRun.Prepare(groups, new AttributeCollector(), schet);
                var rows = QueryResult.Holding(Definitions.EntityDefinition.Get("IDES.SCHET_SLUCH"), EntityGraph.Items(schet, "Sluchs"));
                var parameters = new Hashtable
                {
                    ["QueryResult"] = rows,
                    ["Process"] = process,
                    ["SortedList<int, ResolversList>"] = resolvers,
                    ["SCHET_ACT"] = act,
                    ["actItems"] = actItems,
                };
                ExpertiseRun.Run(rows.RowCount, parameters, ProcessRows);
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
