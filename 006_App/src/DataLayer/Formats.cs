// DataLayer proxy Formats

namespace DataLayer
{
    public static partial class Formats
    {
        public static string DateFormat() => "dd-MM-yyyy";
    }
}
