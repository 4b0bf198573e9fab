// DataLayer proxy InsuredViews

namespace DataLayer
{
    public static partial class InsuredViews
    {
        /// <summary>
        /// Being const, this text is compiled into each caller, so changing it requires rebuilding
        /// them.
        /// </summary>
        public const string SearchView = "SearchView";
    }
}
