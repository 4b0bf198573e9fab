// DataLayer proxy clh
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class clh
    {
        /// <summary>The entity the form edits.</summary>
        public static VCLib.Entities.EntityData myv(VCLib.Client.VCLibDataForm form) => form.Entity;
    }
}
