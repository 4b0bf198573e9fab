namespace Core
{
    public static partial class QueryOptionsFactory
    {
        public static __ne982b8201f2601eac5e82ce6.CommandOptions Create() => new __ne982b8201f2601eac5e82ce6.CommandOptions();
    }
}
