/*
 * Runs a binding against the current data store. It resolves the entity definition from the
 * binding's entity name, walks the keys whose rows pass the binding's condition, reads each row,
 * and adds one value array per row, in the binding's column order.
 */
using System.Linq;

namespace Core.Holders
{
    public static partial class BindingExecutor
    {
        /// <summary>The binding's rows, each the values of its columns; QueryResult.ObjectColumn gives a query for the row.</summary>
        public static global::ValidationResults.ResultList Execute(global::Bindings.Binding binding)
        {
            global::Definitions.EntityDefinition definition = StoreLookup.Definition(binding.EntityName);
            global::ValidationResults.ResultList result = new global::ValidationResults.ResultList();
            // A null condition lets every row through.
            foreach (object key in global::VCLib.Entities.DataStore.Current.Keys(definition, row => binding.Condition == null || binding.Condition.Accepts(row)))
            {
                global::VCLib.Entities.Record row = global::VCLib.Entities.DataStore.Current.Read(definition, key);
                // The object column yields a query on the row's key, with no partition, rather
                // than a stored value.
                result.Add(binding.Columns.Select(c => c == global::Collections2.QueryResult.ObjectColumn
                    ? new global::Collections2.QueryResult(definition, null).WhereKey(key)
                    : row.Get(c.Name)).ToArray());
            }
            // An empty result list means no row passed the condition.
            return result;
        }
    }
}
