namespace App.Ides.Rules
{
    // The attribute of a sum movement rule under the name the movement forms give it: the lexem of
    // the value the rule assigns.
    public partial class SumMovementRule
    {
        public static readonly Columns.ColumnKey e5d89ead4ad34cc387b59be564ae0bd5 = new Columns.ColumnKey("AssignValueLexem");
    }
}

namespace App.Ides.Rules
{
    // The attributes of a sum movement rule under the names its path editor form (PathEditing) binds.
    public partial class SumMovementRule
    {
        public static readonly Columns.ColumnKey __n27a7716fb80859e72fcdd323 = new Columns.ColumnKey("MovementInitiationEntity");
        /// <summary>The rules of the same initiation entity.</summary>
        public static readonly Columns.ColumnKey __neab329197becd59a0fdfda6e = new Columns.ColumnKey("MovementInitiationEntity.SumMovementRules");
        public static readonly Columns.ColumnKey __n0bcf86b95825307f8e9260d3 = new Columns.ColumnKey("PathToEdit");
        public static readonly Columns.ColumnKey __nca4d39e20f3450a4ebac77f7 = new Columns.ColumnKey("RuleDescription");
    }
}
