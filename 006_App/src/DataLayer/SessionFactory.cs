// DataLayer proxy SessionFactory (k3)

namespace DataLayer
{
    public static partial class SessionFactory
    {
        public static GEst.Expression.DataSession Create() => new GEst.Expression.DataSession();
    }
}
