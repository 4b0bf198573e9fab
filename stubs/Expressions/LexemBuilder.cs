// Stand-in for the vendor's list filter builder (VCLib.Expressions.LexemBuilder) as the contracts
// module makes it: the condition that the path, read on the tested row, reaches a row of the source
// entity that meets the condition (IsKey: the path is the row's own key).
using System.Collections;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;

namespace VCLib.Expressions
{
    public partial class LexemBuilder
    {
        public LexemBuilder(string source, AttributeKey path, GEst.Expression.Lexem condition) : this()
        {
            Source = source;
            Path = path;
            Condition = condition;
            Reaching = true;
        }

        /// <summary>The condition the source rows that the path reaches must meet (null: any).</summary>
        public GEst.Expression.Lexem Condition { get; set; }

        /// <summary>Whether the path is the row's key.</summary>
        public bool IsKey { get; set; }

        /// <summary>Whether the path is read on the tested row (the builder made from source, path and condition).</summary>
        private bool Reaching { get; set; }

        /// <summary>Whether the path, read on the row, reaches a row of Source that meets Condition.</summary>
        private bool Reaches(object target)
        {
            object value = Path == null ? target : Path.Evaluate(target);
            IEnumerable reached = value is IEnumerable many && !(value is string) ? many : new[] { value };
            return new __naebf51706cd1bceaacb53499.DataQuery(Source, Condition).Execute()
                .Any(row => reached.Cast<object>().Any(item => Filters.Criterion.AreEqual(item, row)));
        }
    }
}
