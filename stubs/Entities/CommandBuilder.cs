// Stand-in for the vendor framework's list commands (also named Commands): the request of the
// command that adds an entity to a list.
namespace CommandBuilders
{
    public partial class AddCommand : Requests.AttributeRequest
    {
    }
}

// Stand-in for the vendor framework's command builders: the result that the list's commands give.
namespace CommandBuilders
{
    public partial class CommandBuilder
    {
        /// <summary>The query that the commands give to the list; QueryResult.None gives nothing.</summary>
        public Collections2.QueryResult Result { get; set; }
    }
}
