
// DataLayer proxy rg
namespace DataLayer
{
    public static partial class rg
    {
        /// <summary>Whether the form was opened in the context of the name.</summary>
        public static bool grs(System.Windows.Forms.Form form, string context) => (form as VCLib.Client.VCLibDataForm)?.ContextName == context;
    }
}
