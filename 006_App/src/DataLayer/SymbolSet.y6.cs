// DataLayer proxy SymbolSet (y6)
namespace DataLayer
{
    public static partial class SymbolSet
    {
        /// <summary>Shows the form's entity's values again.</summary>
        public static void f2615ca2ea3b42a28860d8303fb85cd6(VCLib.Client.VCLibDataForm form) => form.LoadValues();
    }
}
