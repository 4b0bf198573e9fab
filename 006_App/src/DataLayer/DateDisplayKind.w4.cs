// DataLayer proxy DateDisplayKind (w4)

namespace DataLayer
{
    public static partial class DateDisplayKind
    {
        /// <summary>Shows the form's state again.</summary>
        public static void kdh(VCLib.Client.VCLibDataForm form) => form.RefreshState();
    }
}
