// DataLayer proxy ayt
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class ayt
    {
        /// <summary>
        /// Assigns the field name to the check box's BindableField property.
        /// </summary>
        public static void jrk(DbcCheckBox box, string field) => box.BindableField = field;
    }
}
