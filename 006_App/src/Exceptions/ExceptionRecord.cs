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

namespace Exceptions
{
    // The attributes of an exception under the names that the direction form's display paths use.
    public partial class ExceptionRecord
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e b4f1a18d51c24526994253cc1097cf65 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("EntityString");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n1a8b4b64a5d5296af2555eec = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ExceptionConditions");
    }
}
