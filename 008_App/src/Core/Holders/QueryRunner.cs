/*
 * Reads a binding's rows by building a request from its entity name, condition and columns, then
 * running it.
 */
namespace Core.Holders
{
    public static partial class QueryRunner
    {
        /// <summary>Reads the columns of the binding's rows.</summary>
        public static global::ValidationResults.ResultList Execute(global::Bindings.Binding binding)
        {
            global::Requests.RequestObject request = new global::Requests.RequestObject { EntityName = binding.EntityName, Filter = binding.Condition };
            // Each column becomes its own one-step path, in the binding's order; when there are no
            // columns, no paths are added.
            foreach (global::Columns.ColumnKey column in binding.Columns)
                request.Columns.Add(new global::Columns.ColumnPath(new[] { column }));
            // Results are copied into a new ResultList, so each call returns a list of its own.
            global::ValidationResults.ResultList result = new global::ValidationResults.ResultList();
            result.AddRange(request.Execute());
            return result;
        }
    }
}
