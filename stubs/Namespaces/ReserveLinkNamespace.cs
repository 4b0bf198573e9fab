// Stand-in for the vendor framework's query links (ReserveLinkNamespace): the entities of another
// data name that a query reaches through an attribute of its own entities.
using System;
using System.Collections;
using VCLib.Entities;

namespace ReserveLinkNamespace
{
    [Serializable]
    public partial class ReserveLink
    {
        public string EntityName { get; }
        public __n311cf7ddb24ca552cab15fc6.AttributeKey Attribute { get; }
        public __n311cf7ddb24ca552cab15fc6.AttributeKey Condition { get; }

        /// <summary>An optional link keeps the entities that it finds nothing for.</summary>
        public bool IsOptional { get; set; }

        public ReserveLink(string entityName, __n311cf7ddb24ca552cab15fc6.AttributeKey attribute, __n311cf7ddb24ca552cab15fc6.AttributeKey condition)
        {
            EntityName = entityName;
            Attribute = attribute;
            Condition = condition;
        }

        /// <summary>Whether the link finds something for the entity (always for an optional link).</summary>
        public bool Finds(EntityData entity)
        {
            if (IsOptional)
                return true;
            object linked = Attribute.Evaluate(entity);
            if (linked is IEnumerable items && !(linked is string))
            {
                foreach (object item in items)
                    if (Condition == null || __nb75dea943e97984e81c281da.Criteria.IsTrue(Condition, item))
                        return true;
                return false;
            }
            return linked != null && (Condition == null || __nb75dea943e97984e81c281da.Criteria.IsTrue(Condition, linked));
        }
    }
}
