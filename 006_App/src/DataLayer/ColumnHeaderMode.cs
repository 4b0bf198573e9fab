// DataLayer proxy ColumnHeaderMode
using VCLib.Client;

namespace DataLayer
{
    public static partial class ColumnHeaderMode
    {
        public static void jrr(VCLibDataForm form, GEst.UI.SaveBehaviour behaviour) => form.SaveBehaviour = behaviour;
    }
}
