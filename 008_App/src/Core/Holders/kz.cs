namespace Core.Holders
{
    public static partial class kz
    {
        /// <summary>Whether the item holds an entity not yet stored.</summary>
        public static bool dvb(global::Collections2.QueryResult item) => item.IsNew;
    }
}
