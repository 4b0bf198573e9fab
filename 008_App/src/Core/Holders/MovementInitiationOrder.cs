/*
 * Exposes the activation order value of a movement initiation rule.
 */
namespace Core.Holders
{
    public static partial class MovementInitiationOrder
    {
        public static global::VCLib.Entities.DataValue ActivationOrder(App.Movements.MovementInitiation rule) => rule.ActivationOrder();
    }
}
