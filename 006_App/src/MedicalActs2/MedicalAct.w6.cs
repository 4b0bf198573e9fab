namespace MedicalActs2
{
    // The names under which the medical act's card reads the act's attributes (model names in quotes).
    public partial class MedicalAct
    {
        public static readonly Columns.ColumnKey QuantityAttribute = new Columns.ColumnKey("ItemsCount");
        public static readonly Columns.ColumnKey CountAttribute = new Columns.ColumnKey("ItemsCount");
        public static readonly Columns.ColumnKey SumAttribute = new Columns.ColumnKey("ActSum");
        public static readonly Columns.ColumnKey DatePostAttribute = new Columns.ColumnKey("DatePost");
        public static readonly Columns.ColumnKey DateCloseAttribute = new Columns.ColumnKey("DateConfirm");
        public static readonly Columns.ColumnKey LpuAttribute = new Columns.ColumnKey("Lpu");
        public static readonly Columns.ColumnKey ChildListAttribute = new Columns.ColumnKey("MedicalRequestItemsMEE");
        public static readonly Columns.ColumnKey AdNumberAttribute = new Columns.ColumnKey("AdditionalNumber");
        public static readonly Columns.ColumnKey ExpertiseTypeAttribute = new Columns.ColumnKey("ExpertiseType");
        public static readonly Columns.ColumnKey DateOfPayAttribute = new Columns.ColumnKey("DateOfPay");
        public static readonly Columns.ColumnKey ActNumberAttribute = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey ActDateAttribute = new Columns.ColumnKey("ExpertiseDate");

        /// <summary>The cases of the act (those of its MEE list).</summary>
        public Acts.ItemList ChildList => MedicalRequestItemsMEE;

        /// <summary>The act as a statement: closed once confirmed, editable while not archived.</summary>
        public ActStatement Statement => new ActStatement(this);

        public sealed class ActStatement
        {
            private readonly MedicalAct act;

            public ActStatement(MedicalAct act) { this.act = act; }

            public bool IsClosed => !act.IsConfirm.IsNull && System.Convert.ToBoolean(act.IsConfirm.Value);

            public bool IsEditable => act.IsArchive.IsNull || !System.Convert.ToBoolean(act.IsArchive.Value);
        }
    }
}
