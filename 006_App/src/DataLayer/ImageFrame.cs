// DataLayer proxy ImageFrame

namespace DataLayer
{
    public static partial class ImageFrame
    {
        public static int Count(GEst.Expression.DataSession group) => group.Items.Count;
    }
}
