/*
 * Returns the direction's SumRest with no null guard, so a null direction throws.
 */
namespace Core.Holders
{
    public static partial class DirectionRests
    {
        public static SumRestModels.SumRest GetRest(App.Insurance.Directions.Direction direction) => direction.SumRest;
    }
}
