using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using VCLib.Entities;

namespace IDES.Server.Resolver
{
    /// <summary>
    /// What the expertise handlers share: the resolvers of the criteria groups, and the run of a
    /// worker over the rows in slices on pool threads.
    /// </summary>
    internal static class ExpertiseRun
    {
        /// <summary>A criteria group with the resolver of each of its criteria.</summary>
        internal sealed class Group
        {
            public int Key;
            /// <summary>The group's expertise type as a number (1: its errors carry sanctions).</summary>
            public int Type;
            public List<KeyValuePair<IResolver, CriteriaItem>> Resolvers = new List<KeyValuePair<IResolver, CriteriaItem>>();
        }

        /// <summary>
        /// The criteria groups (those of the expertise type where one is given), in key order, each
        /// with a resolver for each criterion in force on the date: a lexem criterion gets a
        /// LexemResolver over its condition, a code criterion the resolver class its Source names
        /// (TariffCheck, DuplicatesCheck, UserExceptionsCheck). Groups without criteria are left out.
        /// </summary>
        public static List<Group> Build(string expertiseType, DateTime date, Dictionary<string, AttributeKey> ucoTable)
        {
            var groups = new SortedList<int, Group>();
            var items = new __naebf51706cd1bceaacb53499.DataQuery("IDES.CRITERIA_ITEM").Execute().OfType<CriteriaItem>();
            foreach (CriteriaItem item in items)
            {
                CriteriaGroups.CriteriaGroup criteriaGroup = item.CriteriaGroup;
                if (criteriaGroup == null || !InForce(item, date))
                    continue;
                string type = criteriaGroup.ExpertiseType.IsNull ? null : criteriaGroup.ExpertiseType.ToString();
                if (expertiseType != null && type != expertiseType)
                    continue;
                int key = Convert.ToInt32(criteriaGroup.Key);
                if (!groups.TryGetValue(key, out Group group))
                {
                    int number;
                    groups[key] = group = new Group { Key = key, Type = int.TryParse(type, out number) ? number : 0 };
                }
                group.Resolvers.Add(new KeyValuePair<IResolver, CriteriaItem>(Create(item, criteriaGroup, ucoTable), item));
            }
            return groups.Values.ToList();
        }

        private static bool InForce(CriteriaItem item, DateTime date)
        {
            return (item.DateBegin.IsNull || item.DateBegin.Value <= date) && (item.DateEnd.IsNull || item.DateEnd.Value >= date);
        }

        private static IResolver Create(CriteriaItem item, CriteriaGroups.CriteriaGroup group, Dictionary<string, AttributeKey> ucoTable)
        {
            if (item is CriteriaLexems.CriteriaItemLexem)
                return new LexemResolver(item, group.Lexem, ucoTable);
            string source = item is CriteriaItemCodes.CriteriaItemCode code && !code.Source.IsNull ? code.Source.ToString().Trim() : "";
            Type type = typeof(IResolver).Assembly.GetTypes().FirstOrDefault(t => typeof(IResolver).IsAssignableFrom(t) && !t.IsAbstract
                && t != typeof(LexemResolver) && (t.Name == source || t.FullName == source));
            if (type == null)
                throw new InvalidOperationException(string.Format("The criterion {0} names no check: \"{1}\"", item.Key, source));
            return (IResolver)Activator.CreateInstance(type);
        }

        /// <summary>Has every resolver collect what it reads of the schet's cases.</summary>
        public static void Prepare(IEnumerable<Group> groups, AttributeCollector collector, AddressElement schet)
        {
            foreach (Group group in groups)
                foreach (var resolver in group.Resolvers)
                    resolver.Key.CollectRequiredAttributes(collector, schet);
        }

        public static void Dispose(IEnumerable<Group> groups)
        {
            foreach (Group group in groups)
                foreach (var resolver in group.Resolvers)
                    resolver.Key.Dispose();
        }

        /// <summary>
        /// Runs the worker over the rows: the rows are cut into one slice per processor, each slice
        /// run on a pool thread with its own copy of the parameters ("start", "end", "i",
        /// "ManualResetEvent"; "exceptionlist" and "lock_obj" are shared); waits for all, then throws
        /// when a worker reported errors.
        /// </summary>
        public static void Run(IList rows, Hashtable parameters, WaitCallback worker)
        {
            Run(rows.Count, parameters, worker);
        }

        /// <summary>Runs the worker over the count rows of the parameter "QueryResult" (see Run of a list).</summary>
        public static void Run(int count, Hashtable parameters, WaitCallback worker)
        {
            var exceptions = new List<string>();
            parameters["exceptionlist"] = exceptions;
            if (!parameters.ContainsKey("lock_obj"))
                parameters["lock_obj"] = new object();
            int slices = Math.Max(1, Math.Min(Environment.ProcessorCount, count));
            int size = Math.Max(1, (count + slices - 1) / slices);
            var events = new List<ManualResetEvent>();
            for (int i = 0; i == 0 || i * size < count; i++)
            {
                var slice = (Hashtable)parameters.Clone();
                var done = new ManualResetEvent(false);
                slice["start"] = Math.Min(count, i * size);
                slice["end"] = Math.Min(count, (i + 1) * size);
                slice["i"] = i;
                slice["ManualResetEvent"] = done;
                events.Add(done);
                ThreadPool.QueueUserWorkItem(worker, slice);
            }
            foreach (ManualResetEvent done in events)
            {
                done.WaitOne();
                done.Close();
            }
            if (exceptions.Count > 0)
                throw new InvalidOperationException(string.Join(Environment.NewLine, exceptions));
        }

        /// <summary>The attribute table of a process parameter (keys of the cases' attributes by name).</summary>
        public static Dictionary<string, AttributeKey> Attributes(object table)
        {
            var result = new Dictionary<string, AttributeKey>();
            if (table is IDictionary dictionary)
                foreach (DictionaryEntry entry in dictionary)
                    result[Convert.ToString(entry.Key)] = entry.Value as AttributeKey ?? (entry.Value is Columns.ColumnKey column ? column : null);
            return result;
        }

        /// <summary>The entity that the process's argument holds (an entity or the result that holds one).</summary>
        public static EntityData Argument(VCLib.Common.Process process)
        {
            object argument = process["Argument"];
            return argument as EntityData ?? (argument is Collections2.QueryResult query ? (query.Entity ?? (EntityData)query) : null);
        }
    }
}
