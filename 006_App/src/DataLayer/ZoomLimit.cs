// DataLayer proxy ZoomLimit

namespace DataLayer
{
    public static partial class ZoomLimit
    {
        /// <summary>The condition that the list's rows meet.</summary>
        public static void f0f174d4cf6f471f9a775ef54fd3d07a(GEst.UI.DbcListView2 list, __n311cf7ddb24ca552cab15fc6.AttributeKey condition) => list.RowCondition = condition;
    }
}
