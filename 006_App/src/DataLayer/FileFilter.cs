// DataLayer proxy FileFilter (k3)

namespace DataLayer
{
    public static partial class FileFilter
    {
        public static string Concat(string a, string b) => a + b;
    }
}
