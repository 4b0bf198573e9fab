/*
 * Gives a value object's text, or an empty string for null.
 */
namespace Core.Holders
{
    public static partial class qe
    {
        public static string eev(global::VCLib.Entities.DataValue value) => value == null ? "" : value.ToString();
    }
}
