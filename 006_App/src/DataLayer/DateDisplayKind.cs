// DataLayer proxy DateDisplayKind (k3)
using VCLib.Client;

namespace DataLayer
{
    public static partial class DateDisplayKind
    {
        public static void RefreshControls(VCLibDataForm form) => form.RefreshState();
    }
}
