using VCLib.Entities;

namespace App.Programs
{
    // Names the program list reads its rows with: the name of a program info's service group
    // (its process), and a row as the list's context, with its key.

    public static partial class ProcessContext
    {
        public static readonly Columns.ColumnKey NAME = new Columns.ColumnKey("Name");
    }

    /// <summary>A row of the lists (any entity), with the key attribute of a program info.</summary>
    public sealed partial class FormContext
    {
        public static readonly Columns.ColumnKey ID = new Columns.ColumnKey("ProgramInfoID");

        private readonly EntityData entity;

        private FormContext(EntityData entity)
        {
            this.entity = entity;
        }

        public static explicit operator FormContext(EntityData entity) => entity == null ? null : new FormContext(entity);

        public static implicit operator EntityData(FormContext context) => context?.entity;
    }
}

namespace App.Programs
{
    /// <summary>The conditions the employee choice filters by: that the attribute has the value.</summary>
    public static partial class Criteria
    {
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Equal(Columns.ColumnKey attribute, __n311cf7ddb24ca552cab15fc6.AttributeKey value) => GEst.Expression.WhereClause.Equal(attribute, value);

        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Value(object value) => GEst.Expression.Expression.Constant(value);
    }
}
