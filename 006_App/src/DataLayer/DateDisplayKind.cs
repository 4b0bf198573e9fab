using VCLib.Client;

// DataLayer proxy DateDisplayKind
namespace DataLayer
{
    public static partial class DateDisplayKind
    {
        public static void RefreshControls(VCLibDataForm form) => form.RefreshState();
    }
}

// DataLayer proxy DateDisplayKind
namespace DataLayer
{
    public static partial class DateDisplayKind
    {
        /// <summary>Shows the form's state again.</summary>
        public static void kdh(VCLib.Client.VCLibDataForm form) => form.RefreshState();
    }
}
