// DataLayer proxy cld
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class cld
    {
        /// <summary>The entity scheme whose rows a criteria group checks (null when none).</summary>
        public static VCLib.Entities.EntityData myo(VCLib.Entities.EntityData group) => References2.Follow(group, "ItemEntity");
    }
}
