// DataLayer proxy rg (k3)

namespace DataLayer
{
    public static partial class rg
    {
        public static bool grr(string a, string b) => a == b;
    }
}
