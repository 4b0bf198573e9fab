// DataLayer proxy SymbolSet (w4)

namespace DataLayer
{
    public static partial class SymbolSet
    {
        /// <summary>Shows the form's state again.</summary>
        public static void jub(VCLib.Client.VCLibDataForm form) => form.RefreshState();
    }
}
