// DataLayer proxy Singleton405 (y6)
namespace DataLayer
{
    public static partial class Singleton405
    {
        /// <summary>Lets the value be changed (or not); the stand-in's values may always be changed, so nothing is kept.</summary>
        public static void kco(VCLib.Entities.DataValue value, bool editable)
        {
        }
    }
}
