using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class LexemEvaluator
    {
        /// <summary>
        /// The value of the lexem for the entity that the context selects: an attribute path is
        /// followed through references (its last value object comes back), any other lexem is its text.
        /// </summary>
        public static object Evaluate(global::GEst.Expression.Lexem lexem, QueryResult context, object arguments)
        {
            if (!(lexem is global::GEst.Expression.Path path))
                return lexem.Text;
            EntityData entity = context == null ? null : (EntityData)context;
            object value = entity;
            foreach (string name in path.Names)
            {
                if (!(value is EntityData current))
                    return null;
                DataValue cell = current.Record.GetValue(name);
                value = cell is ReferenceValue reference ? (object)reference.Entity : cell;
            }
            return value;
        }
    }
}
