// Stand-in for the vendor framework's validation context: the name of the context a check runs in
// (such as "LpuSendValidationContext"), which the entities read under two names.
namespace Validation
{
    public partial class ValidationContext
    {
        public string ContextName { get; set; }

        public string Label => ContextName;
    }
}

// Stand-in for the vendor framework's validation context: it is the request of a save
// (EntityData.Save validates through it), so it is a save operation.
namespace Validation
{
    public partial class ValidationContext : Operations.ISave
    {
    }
}
