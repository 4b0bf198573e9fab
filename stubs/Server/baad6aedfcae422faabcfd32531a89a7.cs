// Stand-in for the vendor framework's state-diagram holder (an obfuscated namespace), which a module
// registers only under a licence that the stand-in never grants.
namespace baad6aedfcae422faabcfd32531a89a7
{
    public partial class e798c3bd14f84e4db480c8da44576d5b
    {
    }
}
