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
