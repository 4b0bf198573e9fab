// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class ij
    {
        /// <summary>SystemColors.ControlText.</summary>
        public static System.Drawing.Color fqu()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        /// <summary>SystemColors.Highlight.</summary>
        public static System.Drawing.Color frb()
        {
            return System.Drawing.SystemColors.Highlight;
        }
    }
}

// DataLayer proxy ij
namespace DataLayer
{
    public static partial class ij
    {
        public static System.Drawing.Color fqv() => System.Drawing.SystemColors.WindowText;
        public static System.Drawing.Color c0b93a5e50ac4b0580af3d2d53ca594d() => System.Drawing.SystemColors.WindowText;
    }
}

// DataLayer proxy ij
namespace DataLayer
{
    public static partial class ij
    {
        /// <summary>SystemColors.Window.</summary>
        public static System.Drawing.Color d34e95b96de846b6a6279610d7d9f10a() => System.Drawing.SystemColors.Window;
        /// <summary>SystemColors.Info.</summary>
        public static System.Drawing.Color f208267460414f3986a546b624c5d45c() => System.Drawing.SystemColors.Info;
    }
}
