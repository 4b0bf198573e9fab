// DataLayer proxy SessionToken (y5)

namespace DataLayer
{
    public static partial class SessionToken
    {
        /// <summary>The entity type a movement type moves sums of.</summary>
        public static Metadata.EntityType ihv(App.MovementTypes.MovementType type) => type?.MovementTypeEntity();
    }
}
