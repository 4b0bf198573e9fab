// DataLayer proxy ViewReference (k3)

namespace DataLayer
{
    public static partial class ViewReference
    {
        public static string Get(string view) => view;
    }
}
