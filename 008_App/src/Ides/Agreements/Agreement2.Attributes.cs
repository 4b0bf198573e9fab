namespace Ides.Agreements
{
    public partial class Agreement2
    {
        /// <summary>The agreement's columns by name (the value objects of its record; a reference column's value is the entity it points at).</summary>
        protected AgreementColumns Attributes => new AgreementColumns(this);

        /// <summary>The agreement's columns by name.</summary>
        protected sealed class AgreementColumns
        {
            private readonly Agreement2 agreement;

            public AgreementColumns(Agreement2 agreement)
            {
                this.agreement = agreement;
            }

            public AgreementColumn this[string name] => new AgreementColumn(agreement, name);
        }

        /// <summary>A column of the agreement: its value object, and its value (for a reference, the entity it points at).</summary>
        protected sealed class AgreementColumn
        {
            private readonly Agreement2 agreement;
            private readonly string name;

            public AgreementColumn(Agreement2 agreement, string name)
            {
                this.agreement = agreement;
                this.name = name;
            }

            private VCLib.Entities.DataValue Cell => agreement.Record.GetValue(name);

            public object Value
            {
                get { return Cell is VCLib.Entities.ReferenceValue ? VCLib.Entities.EntityGraph.Reference(agreement, name) : Cell.Value; }
                set { Cell.Value = value; }
            }

            public static explicit operator Identifiers.IdValue(AgreementColumn column) => (Identifiers.IdValue)column.Cell;

            public static explicit operator Dates.DateValue(AgreementColumn column) => (Dates.DateValue)column.Cell;

            public static explicit operator ActCatalog.CodeValue(AgreementColumn column) => (ActCatalog.CodeValue)column.Cell;

            public static explicit operator Acts.EntityCollection(AgreementColumn column) => (Acts.EntityCollection)column.Cell;
        }
    }
}
