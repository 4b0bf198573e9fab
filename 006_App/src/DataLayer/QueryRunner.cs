// DataLayer proxy QueryRunner (k3)
using VCLib.Client;

namespace DataLayer
{
    public static partial class QueryRunner
    {
        public static SelectedGroup Run(QueryModel.QueryBase query) => query.Execute();
    }
}
