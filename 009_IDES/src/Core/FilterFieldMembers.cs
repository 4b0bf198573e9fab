namespace Core
{
    public static partial class FilterFieldMembers
    {
        /// <summary>The key of the referral.</summary>
        public static object GetId(App.Insurance.Directions.Direction direction) => direction.Key;
    }
}
