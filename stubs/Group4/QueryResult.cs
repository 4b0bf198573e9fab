// Stand-in for the vendor framework's queries: the further command names of a list.
namespace Collections2
{
    public partial class QueryResult
    {
        public const string Update = UpdateCommand;
        public const string Delete = DeleteCommand;
    }
}
