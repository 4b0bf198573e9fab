// DataLayer proxy wk

namespace DataLayer
{
    public static partial class wk
    {
        public static System.ComponentModel.ComponentResourceManager heo(System.Type type) => new System.ComponentModel.ComponentResourceManager(type);
    }
}
