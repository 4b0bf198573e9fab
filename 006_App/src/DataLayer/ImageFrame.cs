// DataLayer proxy ImageFrame (k3)

namespace DataLayer
{
    public static partial class ImageFrame
    {
        public static int Count(GEst.Expression.DataSession group) => group.Items.Count;
    }
}
