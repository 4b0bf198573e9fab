// DataLayer proxy ij (k3)

namespace DataLayer
{
    public static partial class ij
    {
        public static System.Drawing.Color fqv() => System.Drawing.SystemColors.WindowText;
        public static System.Drawing.Color c0b93a5e50ac4b0580af3d2d53ca594d() => System.Drawing.SystemColors.WindowText;
    }
}
