namespace Core.Holders
{
    public static partial class ContextArgsFactory
    {
        /// <summary>The arguments with which the calculated field is asked.</summary>
        public static global::Visits.ContextArgs Create(string fieldName, System.Collections.Generic.List<object> arguments)
        {
            var args = new global::Visits.ContextArgs(null) { FieldName = fieldName };
            args.Arguments.AddRange(arguments);
            return args;
        }
    }
}
