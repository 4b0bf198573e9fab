// DataLayer proxy MapLayer (k4)

namespace DataLayer
{
    public static partial class MapLayer
    {
        public static System.Type fpb(System.RuntimeTypeHandle handle) => System.Type.GetTypeFromHandle(handle);
    }
}
