namespace Exceptions
{
    // The attributes under which the exception form binds its controls, and the entity whose rows
    // the exception's conditions filter (EntityString holds its data name).
    public partial class ExceptionRecord
    {
        public static readonly Columns.ColumnKey ConditionsAttribute = new Columns.ColumnKey("ExceptionConditions");
        public static readonly Columns.ColumnKey SwitchOptionAttribute = new Columns.ColumnKey("SwitchOption");
        public static readonly Columns.ColumnKey TargetEntityAttribute = new Columns.ColumnKey("EntityString");

        public Definitions.EntityDefinition TargetEntity
        {
            get
            {
                string name = EntityString().Value as string;
                return string.IsNullOrEmpty(name) ? null : Definitions.EntityModel.Current.Find(name);
            }
        }
    }
}
