namespace Core
{
    public static partial class HashtableFactory
    {
        public static System.Collections.Hashtable Create() => new System.Collections.Hashtable();
    }
}
