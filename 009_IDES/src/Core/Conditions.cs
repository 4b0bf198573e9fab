namespace Core
{
    public static partial class Conditions
    {
        public static void Add(__nd98599f87f6c9169782301b5.AttributeCollector collector, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => collector.Add(path);
    }
}
