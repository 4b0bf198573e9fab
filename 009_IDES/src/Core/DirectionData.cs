namespace Core
{
    public static partial class DirectionData
    {
        /// <summary>What the case takes from the referral: its number.</summary>
        public static string GetDetails(App.Insurance.Directions.Direction direction) => (string)direction.Number.Value;
    }
}
