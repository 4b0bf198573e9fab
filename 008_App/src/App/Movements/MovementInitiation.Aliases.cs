// Keys of MovementInitiation under the names the 009_IDES movement-types holder uses.
namespace App.Movements
{
    public partial class MovementInitiation
    {
        public static readonly AttributeKey a74cc111a09b41aeb350de7aae7f0106 = new AttributeKey("PathToSum");
        public static readonly AttributeKey f5f4e6e98a444ce39d674df3711305c2 = new AttributeKey("PathToRest");
        /// <summary>The order in which the initiating entities act.</summary>
        public static readonly AttributeKey e8ac042e726042d580d426a0b988304b = new AttributeKey("ActivationOrder");
        public static readonly AttributeKey __nb91a22cb21ea4f463330005c = new AttributeKey("SumMovementRules");
        public static readonly AttributeKey __nb463d28d73c0f934abd4ea2e = new AttributeKey("MovementInitiationEntityID");
    }
}
