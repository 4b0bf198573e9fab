using System;
using System.Collections.Generic;
using System.Linq;

namespace IDES.Entities.Expressions
{
    using Criteria = __nb75dea943e97984e81c281da.Criteria;
    /// <summary>The conditions of a read, all of which an entity must meet.</summary>
    [Serializable]
    public partial class ProcessRequest
    {
        public List<Expression> Conditions { get; } = new List<Expression>();

        /// <summary>The conditions as one (all must hold); null for none.</summary>
        public AttributeKey ToCriteria()
        {
            if (Conditions.Count == 0)
                return null;
            Criteria criteria = new Criteria();
            foreach (Expression condition in Conditions)
                criteria.Add(condition);
            return criteria;
        }
    }

    public static partial class ExpressionHelpers
    {
        public static void AddCondition(ProcessRequest request, Expression condition) => request.Conditions.Add(condition);

        /// <summary>The property of the entities the read is for.</summary>
        public static void SetProperty(VCLib.Server.Command command, Columns.ColumnKey property) => command.Property = property;
    }
}
