namespace MassDirections
{
    // A mass direction under the names its form (PolicyForms.PolicySelectionForm) binds: the directions,
    // the name (Specification), whether they are to be executed, and the comment.
    public partial class MassDirection
    {
        public static readonly Rules2.FieldDescriptor FLD_DIRECTIONS = new Rules2.FieldDescriptor("Directions");
        public static readonly Rules2.FieldDescriptor FLD_NAME = new Rules2.FieldDescriptor("Specification");
        public static readonly Rules2.FieldDescriptor FLD_ACTIVE = new Rules2.FieldDescriptor("Execute");
        public static readonly Rules2.FieldDescriptor FLD_NOTE = new Rules2.FieldDescriptor("Comment");
    }
}
