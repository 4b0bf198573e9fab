/*
 * Exposes the sum path and the rest path of a movement initiation rule as value objects.
 */
namespace Core.Holders
{
    public static partial class MovementInitiationPaths
    {
        public static global::VCLib.Entities.DataValue PathToSum(App.Movements.MovementInitiation rule) => rule.PathToSum();

        public static global::VCLib.Entities.DataValue PathToRest(App.Movements.MovementInitiation rule) => rule.PathToRest();
    }
}
