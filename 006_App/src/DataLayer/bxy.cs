// DataLayer proxy bxy

namespace DataLayer
{
    public static partial class bxy
    {
        /// <summary>The movement type of an initiation entity.</summary>
        public static App.MovementTypes.MovementType lwx(App.Movements.MovementInitiation initiation) => initiation?.MovementType();
    }
}
