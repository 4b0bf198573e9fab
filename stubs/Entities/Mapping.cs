// Stand-in for the vendor framework's entity maps (namespace Mapping): a holder of the rows of a
// table by key, and the users' holder base, whose filter lists the user fields it works with and
// the access each needs.
namespace Mapping
{
    public abstract partial class EntityMap<TKey, TRow>
    {
        /// <summary>The data name of the table whose rows the map holds.</summary>
        public string TableName { get; set; }
    }

    public abstract partial class EntityMapBase : EntityMap<System.Guid, Insurance5.UserRecord>
    {
        private Filters.QueryFilter filter;

        /// <summary>The entries of the map (fields with the access they need), made once by CreateFilter.</summary>
        public Filters.QueryFilter Filter => filter ?? (filter = CreateFilter());

        protected virtual Filters.QueryFilter CreateFilter()
        {
            return new Filters.QueryFilter();
        }
    }
}
