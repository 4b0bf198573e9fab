// Stand-in for the vendor framework's field rules: the value that a rule computes for the field,
// and whether the field is marked calculated.
namespace Rules2
{
    public partial class FieldDescriptor
    {
        /// <summary>The value that the rule wrote for the field.</summary>
        public object Value { get; set; }

        public bool IsCalculated { get; set; }
    }
}
