namespace Core.Holders
{
    public static partial class Hashtables
    {
        public static System.Collections.Hashtable Create() => new System.Collections.Hashtable();
    }
}
