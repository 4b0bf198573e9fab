namespace Core.Holders
{
    public static partial class ArgumentEvaluator
    {
        /// <summary>
        /// The value of a rule argument for the entity: an expression is evaluated on the entity,
        /// a constant gives its value, a value object gives its value object, any other argument
        /// is its own value.
        /// </summary>
        public static object Evaluate(object argument, global::VCLib.Entities.EntityData entity, object arguments)
        {
            if (argument is global::GEst.Expression.Lexem lexem)
                return LexemEvaluator.Evaluate(lexem, entity == null ? null : (global::Collections2.QueryResult)entity, arguments);
            if (argument is global::Filtering.Constant constant)
                return constant.Value;
            return argument;
        }
    }
}
