// DataLayer proxy ij (y1)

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
