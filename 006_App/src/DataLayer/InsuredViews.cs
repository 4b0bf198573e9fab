// DataLayer proxy InsuredViews (k3)

namespace DataLayer
{
    public static partial class InsuredViews
    {
        public const string SearchView = "SearchView";
    }
}
