/*
 * Reads the "Summa" value from the direction's Record; a null direction throws.
 */
namespace Core.Holders
{
    public static partial class DirectionSums
    {
        public static global::VCLib.Entities.DataValue GetSumma(global::App.Insurance.Directions.Direction direction) => direction.Record.GetValue("Summa");
    }
}
