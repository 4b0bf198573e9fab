// DataLayer proxy TextRun (z4)
namespace DataLayer
{
    public static partial class TextRun
    {
        public static int ToInt(object value) => itu(value);
    }
}
