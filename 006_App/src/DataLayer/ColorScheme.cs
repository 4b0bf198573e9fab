// DataLayer proxy ColorScheme

namespace DataLayer
{
    public static partial class ColorScheme
    {
        /// <summary>Makes the form only show its entity (or edit it again).</summary>
        public static void hek(VCLib.Client.VCLibDataForm form, bool readOnly) => form.SetReadOnly(readOnly);
    }
}
