/*
 * Reads the "Number" value from the direction's Record; a null direction throws
 * NullReferenceException.
 */
namespace Core.Holders
{
    public static partial class DirectionNumbers
    {
        public static global::VCLib.Entities.DataValue GetNumber(global::App.Insurance.Directions.Direction direction) => direction.Record.GetValue("Number");
    }
}
