// Stand-in for the vendor framework's entity contexts (an obfuscated namespace): the session that
// new entities are made in; the stand-in's store has one partition, which every context uses.
namespace f36ede9ec0354129addcf665e61d1c06
{
    public partial class EntityContext : Sessions.Partition
    {
    }
}
