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

namespace MedicalActs2
{
    // The names under which the medical expertise module (IdesClient) reads the act (model names in quotes).
    public partial class MedicalAct
    {
        public static readonly Domain.FieldRef IsArchiveVar = new Domain.FieldRef("IsArchive");
        public static readonly Domain.FieldRef OwnerVar = new Domain.FieldRef("Users");
        public static readonly Domain.FieldRef SchetVar = new Domain.FieldRef("Schet");
        public static readonly Domain.FieldRef RequestVar = new Domain.FieldRef("MedicalRequest");
        public static readonly Domain.FieldRef ActTypeVar = new Domain.FieldRef("ActType");

        public MedicalRequests2.MedicalRequest Request => MedicalRequest;

        /// <summary>Whether the act is closed (confirmed).</summary>
        public Domain.FieldValue IsClosed => new Domain.FieldValue(this, "IsConfirm");

        public Domain.FieldValue ArchiveState => new Domain.FieldValue(this, "IsArchive");

        /// <summary>The date the act is paid on.</summary>
        public Domain.FieldValue Payment => new Domain.FieldValue(this, "DateOfPay");
    }
}
