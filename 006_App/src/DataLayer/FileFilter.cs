// DataLayer proxy FileFilter
namespace DataLayer
{
    public static partial class FileFilter
    {
        public static string Concat(string a, string b) => a + b;
    }
}

// DataLayer proxy FileFilter
namespace DataLayer
{
    public static partial class FileFilter
    {
        public static string fui(string a, string b) => a + b;
    }
}
