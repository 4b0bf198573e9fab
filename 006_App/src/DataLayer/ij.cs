// k1: proxy members called by the insurance client (App forms and controls).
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
