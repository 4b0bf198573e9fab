// DataLayer proxy aym
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class aym
    {
        /// <summary>The view the date box reads its value from (the form's entity when null).</summary>
        public static void jqs(VCLibDateBox box, object view) => box.DataView = view;
    }
}
