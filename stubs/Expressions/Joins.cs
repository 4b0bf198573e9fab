// Stand-in for the vendor framework's joins (Joins): a test of the row of another entity that a
// reference column of the row points at.
using System;
using VCLib.Entities;

namespace Joins
{
    public enum JoinKind
    {
        Inner,
        Left,
    }

    /// <summary>
    /// Follows the reference column to the joined row and tests it: an inner join needs the joined
    /// row to exist and meet the condition; a left join also accepts a row with nothing joined.
    /// </summary>
    [Serializable]
    public partial class JoinLexem : Filtering.FilterLexem
    {
        public string EntityName { get; }
        public JoinKind Kind { get; }
        public Columns.ColumnKey Column { get; }
        public Filtering.FilterLexem Condition { get; }

        public JoinLexem(string entityName, JoinKind kind, Columns.ColumnKey column, Filtering.FilterLexem condition) : base("JOIN " + entityName)
        {
            EntityName = entityName;
            Kind = kind;
            Column = column;
            Condition = condition;
        }

        public override bool Accepts(EntityData row)
        {
            EntityData joined = Filtering.Operands.Read(Column, row) as EntityData;
            if (joined == null)
                return Kind == JoinKind.Left;
            return Condition == null || Condition.Accepts(joined);
        }

        public override string ToString() => Kind.ToString().ToUpperInvariant() + " JOIN " + EntityName + " ON " + Column + (Condition == null ? "" : " WHERE " + Condition);
    }
}
