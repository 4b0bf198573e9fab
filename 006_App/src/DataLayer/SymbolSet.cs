// DataLayer proxy SymbolSet (k3)
using VCLib.Client;

namespace DataLayer
{
    public static partial class SymbolSet
    {
        public static void RaiseEntityChanged(VCLibDataForm form) => form.RaiseEntityChanged();
        public static void SaveChanges(VCLibDataForm form) => form.Entity?.Save();
    }
}
