namespace Core
{
    public static partial class DirectionComparer
    {
        /// <summary>Whether both are the same stored referral (the same key), or the same object.</summary>
        public static bool AreSame(App.Insurance.Directions.Direction a, App.Insurance.Directions.Direction b) => ReferenceEquals(a, b) || (a != null && b != null && a.Key != null && Equals(a.Key, b.Key));
    }
}
