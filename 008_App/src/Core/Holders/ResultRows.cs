namespace Core.Holders
{
    public static partial class ResultRows
    {
        public static object[] GetRow(System.Collections.Generic.List<object[]> rows, int index) => rows[index];
    }
}
