// DataLayer proxy FilterKind

namespace DataLayer
{
    public static partial class FilterKind
    {
        /// <summary>The form's own title (base.Title).</summary>
        public static string kvk(VCLib.Client.VCLibDataForm form) => form.Text;
    }
}
