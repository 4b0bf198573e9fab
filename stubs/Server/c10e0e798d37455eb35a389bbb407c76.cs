// Stand-in for the vendor framework's entity holders (an obfuscated namespace): a holder whose
// items are the rows of one data name read as the holder's item class, keyed by the holder.
using System.Collections.Generic;
using VCLib.Entities;

namespace c10e0e798d37455eb35a389bbb407c76
{
    public partial class ResolverBase<TKey, TValue> : Runtime2.RecordMap<TKey, TValue>
    {
        /// <summary>The data name of the entities that the holder keeps.</summary>
        protected string __na630ab5989a06c12ae8b6ad9;

        protected override void LoadItems(Dictionary<string, object> parameters)
        {
            __nd351adcca2dea1967b7c679c(parameters);
        }

        /// <summary>Reads the holder's entities from the store into the items, each under its key (GetKey).</summary>
        protected virtual void __nd351adcca2dea1967b7c679c(Dictionary<string, object> parameters)
        {
            if (string.IsNullOrEmpty(__na630ab5989a06c12ae8b6ad9))
                return;
            foreach (EntityData entity in new __naebf51706cd1bceaacb53499.DataQuery(__na630ab5989a06c12ae8b6ad9).Execute())
            {
                TValue item = (TValue)entity.AsType(typeof(TValue));
                innerHashtable[GetKey(item)] = item;
            }
        }

        /// <summary>
        /// Runs the sum movement that the holder's rules ask for (SumMovementProcess): each rule
        /// (IDES.SUM_MOVEMENT_RULE) writes the value of its expression (AssignValueLexem), read on the
        /// entity of the process, to the attribute that its path (PathToEdit) names, and the entity
        /// that holds that attribute (the instance the expressions read) is saved. A rule whose path
        /// reaches no row moves nothing.
        /// </summary>
        public override void Execute(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
        {
            if (process.Name != "SumMovementProcess" || !(process["SumMovementRules"] is System.Collections.IEnumerable rules))
                return;
            var entity = (EntityData)process["Argument"];
            foreach (EntityData rule in rules)
            {
                string[] path = ((string)rule.Record.Get("PathToEdit")).Split('.');
                object value = GEst.Expression.BooleanExpression.Parse((string)rule.Record.Get("AssignValueLexem")).Evaluate(entity);
                EntityData holder = entity;
                for (int i = 0; holder != null && i < path.Length - 1; i++)
                    holder = EntityGraph.Reference(holder, path[i]);
                if (holder == null)
                    continue;
                holder.Record.GetValue(path[path.Length - 1]).Value = value is DataValue data ? data.Value : value;
                holder.Save();
            }
        }

        protected virtual TKey GetKey(TValue item)
        {
            return default(TKey);
        }

        /// <summary>The attributes to bring along with the holder's entities.</summary>
        protected virtual __nd98599f87f6c9169782301b5.AttributeCollector CreateRuleSet()
        {
            return new __nd98599f87f6c9169782301b5.AttributeCollector();
        }
    }
}
