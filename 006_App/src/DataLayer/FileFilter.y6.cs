// DataLayer proxy FileFilter (y6)
namespace DataLayer
{
    public static partial class FileFilter
    {
        public static string fui(string a, string b) => a + b;
    }
}
