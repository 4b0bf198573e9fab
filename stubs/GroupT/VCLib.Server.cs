// Stand-in for the vendor framework's server caches (VCLib.Server) that the 009_IDES expertise
// resolvers read: the registries that a criterion's query finds.
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace VCLib.Server
{
    public static partial class Кэш
    {
        /// <summary>
        /// The registries (schets) that have a case for which the query's filter holds, where the
        /// query asks so only cases of the persons of its list (by the policy number of the case's record).
        /// </summary>
        public static VCLib.Common.EntityCollection GetReestrs(__naebf51706cd1bceaacb53499.DataQuery query)
        {
            HashSet<string> persons = query.UsePersonList
                ? new HashSet<string>((query.PersonList ?? "").Split(new[] { ',', ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()))
                : null;
            var result = new VCLib.Common.EntityCollection();
            foreach (EntityData schet in new __naebf51706cd1bceaacb53499.DataQuery(query.EntityName).Execute())
            {
                bool found = false;
                foreach (EntityData record in EntityGraph.Items(schet, "SchetZaps"))
                {
                    if (persons != null && !persons.Contains(Convert.ToString(record.Record.Get("PolicyNumber"))))
                        continue;
                    foreach (EntityData sluch in EntityGraph.Items(record, "SchetSluchs"))
                        if (query.Filter == null || __nb75dea943e97984e81c281da.Criteria.IsTrue(query.Filter, sluch))
                        {
                            found = true;
                            break;
                        }
                    if (found)
                        break;
                }
                if (found)
                    result.Add(schet);
            }
            return result;
        }
    }

    public static partial class EntityRuleHelper
    {
        /// <summary>The value of the formula for the entity.</summary>
        public static object CreateExpression(string formula, object entity, object arguments)
        {
            return string.IsNullOrWhiteSpace(formula) ? null : GEst.Expression.BooleanExpression.Parse(formula).Evaluate(entity);
        }
    }
}
