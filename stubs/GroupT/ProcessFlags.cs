// Stand-in for the vendor framework's process flags (members that the 009_IDES medical act and
// request handlers name): the flags and state of an entity, which a load brings along with it.
namespace VCLib.Common
{
    public static partial class ProcessFlags
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey FlagsKey = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Flags");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Values = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Values");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey StateKey = new __n311cf7ddb24ca552cab15fc6.AttributeKey("State");
    }
}
