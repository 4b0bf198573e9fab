// DataLayer proxy SpinnerKind
namespace DataLayer
{
    public static partial class SpinnerKind
    {
        public static void c6068bbc90064876bd6fc4804f7f47f6(System.Text.StringBuilder text, string line) => text.AppendLine(line);
    }
}
