// DataLayer proxy SessionFactory

namespace DataLayer
{
    public static partial class SessionFactory
    {
        public static GEst.Expression.DataSession Create() => new GEst.Expression.DataSession();
    }
}
