namespace Core
{
    public static partial class DirectionQueryFactory
    {
        public static __naebf51706cd1bceaacb53499.DataQuery Create(string entityName, GEst.Expression.Lexem filter) => new __naebf51706cd1bceaacb53499.DataQuery(entityName, filter);
    }
}
