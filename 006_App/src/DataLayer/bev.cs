// DataLayer proxy bev
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class bev
    {
        public static ConditionExpressionEditor kgz() => new ConditionExpressionEditor();
    }
}
