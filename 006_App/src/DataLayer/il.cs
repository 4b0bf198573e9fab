// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class il
    {
        /// <summary>new SolidBrush(color).</summary>
        public static System.Drawing.Brush fri(System.Drawing.Color color)
        {
            return new System.Drawing.SolidBrush(color);
        }
    }
}
