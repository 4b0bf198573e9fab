namespace Policies
{
    // y1: a policy's directions as the form that issues a direction lists and adds them.
    public partial class Policy2
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey DirectionsAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Directions");

        public Acts.EntityCollection Directions => (Acts.EntityCollection)Record.GetValue("Directions");
    }
}
