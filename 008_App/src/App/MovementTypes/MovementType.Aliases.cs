// Keys of MovementType under the names the 009_IDES movement-types holder uses.
namespace App.MovementTypes
{
    public partial class MovementType
    {
        /// <summary>The entities whose changes start the movement (IDES.MOVEMENT_INITIATION_ENTITY).</summary>
        public static readonly AttributeKey __n1235c90edba953547c92681c = new AttributeKey("MovementInitiationEntitys");

        /// <summary>The entity type whose changes the movement type is for (its identifier keys the holder).</summary>
        public const string __n78b635a9ba997b1e7700315c = "MovementTypeEntity";
    }
}
