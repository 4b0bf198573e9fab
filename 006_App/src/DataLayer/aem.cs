// DataLayer proxy aem

namespace DataLayer
{
    public static partial class aem
    {
        public static System.Drawing.Font hyf(string family, float size, System.Drawing.FontStyle style, System.Drawing.GraphicsUnit unit, byte charSet) => new System.Drawing.Font(family, size, style, unit, charSet);
    }
}
