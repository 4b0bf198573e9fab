// DataLayer proxy cle
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class cle
    {
        /// <summary>The data name an entity scheme stands for.</summary>
        public static object myq(VCLib.Entities.EntityData scheme) => scheme == null ? null : scheme.Record.Get("Name");
    }
}
