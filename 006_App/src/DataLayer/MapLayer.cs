// DataLayer proxy MapLayer

namespace DataLayer
{
    public static partial class MapLayer
    {
        public static System.Type fpb(System.RuntimeTypeHandle handle) => System.Type.GetTypeFromHandle(handle);
    }
}
