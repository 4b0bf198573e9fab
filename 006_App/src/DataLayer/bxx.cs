// DataLayer proxy bxx

namespace DataLayer
{
    public static partial class bxx
    {
        /// <summary>The initiation entity of a sum movement rule.</summary>
        public static App.Movements.MovementInitiation lwv(App.Ides.Rules.SumMovementRule rule) => rule.MovementInitiationEntity();
    }
}
