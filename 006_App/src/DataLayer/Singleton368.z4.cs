// DataLayer proxy Singleton368 (z4)
namespace DataLayer
{
    public static partial class Singleton368
    {
        public static void SetText(VCLib.Entities.DataValue cell, string text) => cell.Value = text;
    }
}
