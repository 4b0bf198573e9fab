// Stand-in for the vendor framework's check context (an obfuscated namespace): what a rule is
// checked on; every entity is one.
namespace cb35a6a6163c4a9a966ac2de01b688fb
{
    public partial interface __nccf19ddec141dc42fb683ec2
    {
    }
}

namespace VCLib.Entities
{
    public partial class EntityData : cb35a6a6163c4a9a966ac2de01b688fb.__nccf19ddec141dc42fb683ec2
    {
    }
}
