// Stand-in for the vendor framework's entity definitions: the definition's key (its id) and the
// query over all its rows.
namespace Definitions
{
    public partial class EntityDefinition
    {
        /// <summary>The key of the definition: its id in the model.</summary>
        public int Key => Id;

        /// <summary>The query that selects every row of the entity.</summary>
        public Collections2.QueryResult Query => new Collections2.QueryResult(this, Sessions.Partition.Default);
    }
}
