// DataLayer proxy ListNumbering
namespace DataLayer
{
    public static partial class ListNumbering
    {
        /// <summary>Shows the grid's rows again under the conditions of the session.</summary>
        public static void Refresh(GEst.UI.DictionaryTable grid, GEst.Expression.DataSession session)
        {
            grid.Settings.Session = session;
            grid.Settings.Filter = session;
            grid.Reload(false, false);
        }
    }
}
