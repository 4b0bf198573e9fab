// Stand-in for the vendor framework's action commands: the request of a check that a list runs
// for one validation group (such as a colour column).
namespace ActionCommands
{
    public partial class CheckCommand : Requests.AttributeRequest
    {
        public string ValidationGroup { get; set; }
    }
}
