// DataLayer proxy cli
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class cli
    {
        /// <summary>The criteria group a criteria item belongs to (null when none).</summary>
        public static VCLib.Entities.EntityData myx(VCLib.Entities.EntityData item) => References2.Follow(item, "CriteriaGroup");
    }
}
