// Stand-in for the vendor framework's expression layer (VCLib.Expressions): a path of columns
// (the column names joined by dots) and an error added to a validation result.
using System.Linq;
using VCLib.Entities;

namespace VCLib.Expressions
{
    public static partial class LogicalOperandFactory
    {
        public static string Expressions(Columns.ColumnKey[] columns)
        {
            return string.Join(".", columns.Select(c => c.Name));
        }
    }

    public static partial class Kern
    {
        public static void AddPRBaseVersion(ValidationResults.ValidationResult result, EntityData entity, Columns.ColumnKey column, string text)
        {
            result.Add(entity, column.Name, text);
        }
    }
}
