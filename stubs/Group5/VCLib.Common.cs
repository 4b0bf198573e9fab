// Stand-in for the vendor framework's namespace VCLib.Common: the files name it in their using lines;
// none of its types is called.
namespace VCLib.Common
{
}

namespace VCLib.Common
{
    /// <summary>Stand-in for the vendor framework's base of the process holders; nothing of it is called.</summary>
    public class ElementBase
    {
    }
}
