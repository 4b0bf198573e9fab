using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IDES.Server.Resolver;
using VCLib.Common;
using VCLib.Entities;

namespace MedicalExpertise
{
    internal partial class ExpertiseBatchWorker
    {
        /// <summary>
        /// Runs the medical expertise (MedicalExpertiseProcess) over the cases that are the process's
        /// argument: the resolvers of the criteria groups of the expertise's type (parameter
        /// IDES.MEDICAL_EXPERTISE) check each case; a case that a group finds errors in (every
        /// criterion of the group in AND mode, parameter MODE) gets an item of the expertise schet of
        /// its schet (parameter IDES.MEDICAL_EXPERTISE_SCHET) with an error per code, unless it has
        /// them already. The result is the number of new items; what is new is saved by the
        /// process's sub-processes, after the handler.
        /// </summary>
        public override void Execute(Process process, ProcessOutput output)
        {
            if (process.Name != "MedicalExpertiseProcess")
                return;
            var cases = new EntityCollection(((IEnumerable)process["Argument"] ?? new object[0]).Cast<object>()
                .Select(c => c as EntityData ?? (EntityData)(Collections2.QueryResult)c));
            var expertise = process["IDES.MEDICAL_EXPERTISE"] as MedicalExpertiseModels.MedicalExpertise2;
            bool andMode = process["MODE"] is bool mode && mode;
            IEnumerable<ExpertiseCase> expertiseSchets = (process["IDES.MEDICAL_EXPERTISE_SCHET"] as IEnumerable ?? new object[0]).OfType<ExpertiseCase>();

            // The expertise schets, items and errors there are: by the case's Guid, and "case;code".
            var meS = new SortedList<Guid, ExpertiseCase>();
            var miS = new SortedList<Guid, ExpertiseItem>();
            var meeS = new SortedList<string, ExpertiseErrorItem>();
            var schetOf = expertiseSchets.Where(s => s.Schet() != null).GroupBy(s => s.Schet().Key).ToDictionary(g => g.Key, g => g.First());
            foreach (EntityData row in cases)
            {
                object schetKey = row.Record.Get("Schet");
                if (schetKey != null && schetOf.TryGetValue(Convert.ToInt64(schetKey), out ExpertiseCase expertiseSchet))
                    meS[row.Код] = expertiseSchet;
            }
            foreach (ExpertiseCase expertiseSchet in schetOf.Values)
                foreach (ExpertiseItem item in EntityGraph.Items(expertiseSchet, "MedicalExpertiseItems").Cast<ExpertiseItem>())
                {
                    if (item.GUID_ZAP == null)
                        continue;
                    miS[(Guid)item.GUID_ZAP] = item;
                    foreach (ExpertiseErrorItem error in EntityGraph.Items(item, "MedicalExpertiseErrors").Cast<ExpertiseErrorItem>())
                        if (error.MEE != null)
                            meeS[string.Format("{0};{1}", item.GUID_ZAP, error.MEE.Code)] = error;
                }

            var type = expertise?.ExpertiseType();
            List<ExpertiseRun.Group> groups = ExpertiseRun.Build(type == null ? null : Convert.ToString(type.Key), DateTime.Today, ExpertiseRun.Attributes(process["uco_table"]));
            var resolvers = new SortedList<Int32, ResolverGroup>();
            foreach (ExpertiseRun.Group group in groups)
                resolvers.Add(group.Key, new ResolverGroup(group.Resolvers.Select(r => new ResolverBinding(r.Key, r.Value)).ToList(), group.Type));
            var getList = new List<int>();
            try
            {
                ExpertiseRun.Prepare(groups, new AttributeCollector(), null);
                var parameters = new Hashtable
                {
                    ["SortedList<int, ResolversList>"] = resolvers,
                    ["AndMode"] = andMode,
                    ["SortedList<Guid, MEDICAL_EXPERTISE_SCHET>"] = meS,
                    ["SortedList<Guid, MEDICAL_EXPERTISE_ITEM>"] = miS,
                    ["SortedList<string, MEDICAL_EXPERTISE_ERROR>"] = meeS,
                    ["Process"] = process,
                    ["QueryResult"] = cases,
                    ["Apartment"] = Sessions.Partition.Default,
                    ["getList"] = getList,
                };
                ExpertiseRun.Run(cases, parameters, RunExpertiseBatch);
            }
            finally
            {
                ExpertiseRun.Dispose(groups);
            }
            output.Result = getList.Count;
        }
    }
}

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
