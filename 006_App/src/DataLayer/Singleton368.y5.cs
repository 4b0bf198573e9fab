// DataLayer proxy Singleton368 (y5)

namespace DataLayer
{
    public static partial class Singleton368
    {
        public static void hzl(TextValue cell, string text) => cell.Value = text;
    }
}
