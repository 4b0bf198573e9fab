// Stand-in for the vendor framework's process flags (members that the IDES kernel fragment and the
// stored-procedure resolver name): the owner of the entity an attribute path reaches, and the
// licence a holder's definition needs to run on the server.
namespace VCLib.Common
{
    public static partial class ProcessFlags
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Owner = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Owner");
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Server = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Server");
    }
}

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
