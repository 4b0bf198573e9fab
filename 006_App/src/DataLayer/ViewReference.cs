// DataLayer proxy ViewReference

namespace DataLayer
{
    public static partial class ViewReference
    {
        public static string Get(string view) => view;
    }
}
