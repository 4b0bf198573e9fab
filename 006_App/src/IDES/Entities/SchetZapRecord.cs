namespace IDES.Entities
{
    /// <summary>The attributes of the schet's record (IDES.SCHET_ZAP) that the schet's record card filters by.</summary>
    public static partial class SchetZapRecord
    {
        public static readonly Columns.ColumnKey Schet = new Columns.ColumnDefinition("Schet");
    }

    /// <summary>The act template entity the record card names; the model holds none, so its name key is only a name.</summary>
    public static partial class ActTemplateEntity
    {
        public static readonly Columns.ColumnKey Name = new Columns.ColumnDefinition("Name");
    }
}
