// DataLayer proxy Formats (k3)

namespace DataLayer
{
    public static partial class Formats
    {
        public static string DateFormat() => "dd-MM-yyyy";
    }
}
